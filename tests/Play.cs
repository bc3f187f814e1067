using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the console in-process with its own saved-progress file.
/// </summary>
public abstract class Play : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");
    protected Host host;

    protected Play()
    {
        host = new Host(prefs);
    }

    protected static Scenesave Save
    {
        get { return Host.Save; }
    }

    /// <summary>Saves today's date so the game opens without a new day.</summary>
    protected static void Today()
    {
        PlayerPrefs.SetInt("day", DateTime.Now.Day);
        PlayerPrefs.SetInt("month", DateTime.Now.Month);
        PlayerPrefs.SetInt("year", DateTime.Now.Year);
        PlayerPrefs.SetInt("giftday", 1);
        PlayerPrefs.SetInt("state0", 3);
    }

    /// <summary>Closes the game and starts it again on the same saved progress.</summary>
    protected string Restart()
    {
        host = new Host(prefs);
        return host.Start();
    }

    /// <summary>Runs the commands in turn; returns the last screen and asserts nothing threw.</summary>
    protected string Run(params string[] commands)
    {
        string screen = null;
        foreach (string c in commands)
        {
            screen = host.Run(c);
            Assert.DoesNotContain("error:", screen);
        }
        return screen;
    }

    public void Dispose()
    {
        File.Delete(prefs);
    }
}
