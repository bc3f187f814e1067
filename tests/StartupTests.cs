/*
 * Checks where the game opens on a fresh save and on today's save, and that saved values load into
 * memory.
 */
using UnityEngine;
using Xunit;

public class StartupTests : Play
{
    [Fact]
    public void FirstRunOpensDailyAndTodayWithNoDayOpenLoadsTheSaveIntoGetcrate()
    {
        Assert.Contains("== daily ==", host.Start());

        // A new Host on the same prefs file restarts the game.
        host = new Host(prefs);
        Today();
        PlayerPrefs.SetInt("bp", 1234);
        PlayerPrefs.SetInt("casinobp", 77);
        PlayerPrefs.SetInt("c3", 2);
        PlayerPrefs.SetInt("items9", 5);
        string screen = host.Start();
        Assert.Contains("== getcrate ==", screen);
        Assert.Contains("bp: BP 1234", screen);
        Assert.Equal(1234, Save.bp);
        Assert.Equal(77, Save.casinobp);
        Assert.Equal(2, Save.c[3]);
        Assert.Equal(5, Save.i[9]);
    }
}
