/*
 * Covers the start-of-day logic, daily gift claims, ad rewards and crate buying, again by seeding
 * PlayerPrefs, starting the host and reading screens. Buying depends on the quantity key, which
 * these tests show acting as a price counter that grows with each crate bought and resets on a new
 * day. Several checks read game components from the scene, such as GameManager.Crates or a Daily
 * block, to compare the screen with the data behind it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DailyAndCrateTests : Play
{
    [Fact]
    public void ANewDayOpensTheNextGiftAndResetsThePriceCounter()
    {
        Today();
        // A saved year one behind the current one counts as a new day, so the gift day advances to
        // 2, quantity resets to 1, and the start opens on daily.
        PlayerPrefs.SetInt("year", DateTime.Now.Year - 1);
        PlayerPrefs.SetInt("drop0", 5);
        PlayerPrefs.SetInt("quantity", 25);
        string screen = host.Start();
        Assert.Contains("== daily ==", screen);
        Assert.Equal(2, Save.giftday);
        Assert.Equal(1, PlayerPrefs.GetInt("quantity"));
        // Day 1's stored drop of 5 is shown as ITEM 5, with its open button off.
        Assert.Contains("day 1: OPENED\nday 1 item: ITEM 5\nday 1 open: (off)\nday 1 picture: <ITEM 5>\n", screen);
        Assert.Contains("day 2: OPEN\n", screen);
        Assert.Contains("day 3: CLOSED\n", screen);
    }

    [Fact]
    public void ClaimingADailyGiftNeedsWifiThenGrantsAnItemFromThatDay()
    {
        host.Start();
        // While offline, confirming the claim only shows the wifi notice and grants nothing.
        Run("offline", "Daily.Open");
        Assert.Contains("status: PLEASE TURN ON WIFI", Run("Sure.Yes"));
        Assert.Equal(0, Save.i.Sum());
        Run("key escape", "online", "Daily.Open");
        Assert.Contains("notice: OPENING DAILY CRATE", host.Run("Sure.Yes", 2));
        string screen = Run("");
        Assert.Contains("== daily ==", screen);
        int item = Array.FindIndex(Save.i, n => n > 0);
        Assert.Equal(1, Save.i.Sum());
        Assert.Contains("day 1: OPENED\nday 1 item: ITEM " + (item + 1) + "\n", screen);
        Assert.Equal(1, PlayerPrefs.GetInt("items" + item));
        // The claimed day is still opened after a restart, so the claim was saved.
        Restart();
        Assert.Contains("day 1: OPENED", Run("Sidebarcontrol.Godaily"));
    }

    [Fact]
    public void WatchingAnAdGivesTheShownBp()
    {
        Today();
        PlayerPrefs.SetInt("quantity", 25);
        Assert.Contains("adbp: +BP 1200", host.Start());
        int watched = GoogleMobileAds.Api.InterstitialAd.Watched;
        Run("Script.Ad");
        Assert.Contains("notice: RECEIVING BP 1200", host.Run("Sure.Yes", 2));
        Assert.Contains("bp: BP 1200", Run(""));
        Assert.Equal("getcrate", Host.Scene);
        Assert.Equal(watched + 1, GoogleMobileAds.Api.InterstitialAd.Watched);
        Assert.Equal(1200, PlayerPrefs.GetInt("bp"));
    }

    [Fact]
    public void BuyingOneCrateChargesItsPriceAndCreditsTheCrateShown()
    {
        Today();
        PlayerPrefs.SetInt("bp", 1000);
        Assert.Contains("crate: RANDOM CRATE #1\nchance: BP 100\n", host.Start());
        string screen = Run("type Getcrate.sellinput 1", "Getcrate.Changesell", "Getcrate.Get");
        int k = Array.FindIndex(Save.c, n => n > 0);
        Assert.Equal(1, Save.c.Sum());
        Assert.Equal(900, Save.bp);
        // The price counter rises by one for each crate bought, and the screen moves on to RANDOM
        // CRATE #2.
        Assert.Equal(2, PlayerPrefs.GetInt("quantity"));
        Assert.Equal(1, PlayerPrefs.GetInt("c" + k));
        Crate crate = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[k];
        Assert.Contains("next: RANDOM CRATE #2\ncrate: " + crate.name + "\nchance: " + crate.chance + "%\n", screen);
        Assert.Contains("crate picture: <" + crate.name + ">", screen);
    }

    [Fact]
    public void BuyingSeveralCratesGoesThroughTheAdAndListsTheCratesCredited()
    {
        Today();
        PlayerPrefs.SetInt("bp", 2000);
        PlayerPrefs.SetInt("quantity", 9);
        host.Start();
        // With the counter at 9, ten crates cost 1080. That leaves 2000 − 1080 = 920 BP and raises
        // the counter to 9 + 10 = 19.
        Assert.Contains("chance: BP 1080", Run("type Getcrate.sellinput 10", "Getcrate.Changesell"));
        Assert.Contains("question: WATCH AD?", Run("Getcrate.Get"));
        string screen = Run("Sure.Yes");
        Assert.Contains("== massiveopen ==", screen);
        Assert.Contains("title: RANDOM CRATES", screen);
        Assert.Equal(920, Save.bp);
        Assert.Equal(10, Save.c.Sum());
        Assert.Equal(19, PlayerPrefs.GetInt("quantity"));
        string[] names = GameObject.Find("GameObject").GetComponent<GameManager>().Crates.Select(c => c.name).ToArray();
        string[] listed = screen.Split('\n').Where(l => l.StartsWith("picture: <")).Select(l => l.Substring(10).TrimEnd('>')).ToArray();
        Assert.Equal(10, listed.Length);
        foreach (string name in listed)
        {
            int k = Array.IndexOf(names, name);
            Assert.Contains("picture: <" + name + ">\ncount: x" + Save.c[k] + "\n", screen);
            // Each crate name appears in the list as often as its saved count, and the count line
            // under its picture matches that count.
            Assert.Equal(listed.Count(n => n == name), Save.c[k]);
        }
    }

    [Fact]
    public void CheckdateCountsALaterMonthOrYearButNotTheSameDay()
    {
        Today();
        host.Start();
        Checkdate check = GameObject.Find("Main Camera").AddComponent<Checkdate>();
        // On the same day Check changes nothing. Going one month back or one year back each
        // advances the gift day by one, and the year is rewritten to the current one.
        check.Check();
        Assert.Equal(1, Save.giftday);
        PlayerPrefs.SetInt("month", DateTime.Now.Month - 1);
        check.Check();
        Assert.Equal(2, Save.giftday);
        PlayerPrefs.SetInt("year", DateTime.Now.Year - 1);
        check.Check();
        Assert.Equal(3, Save.giftday);
        Assert.Equal(DateTime.Now.Year, PlayerPrefs.GetInt("year"));
    }

    [Fact]
    public void TheBuyButtonNeedsBpForTheWholeBatchAndABadAmountPricesOneCrate()
    {
        Today();
        PlayerPrefs.SetInt("bp", 309);
        PlayerPrefs.SetInt("quantity", 9);
        host.Start();
        // 309 BP is one short of the 310 needed for three crates, so buy stays off, while two
        // crates at 200 are affordable.
        Assert.Contains("chance: BP 310\namount: [3]\nbuy: (off)", Run("type Getcrate.sellinput 3", "Getcrate.Changesell"));
        string screen = Run("type Getcrate.sellinput 2", "Getcrate.Changesell");
        Assert.Contains("chance: BP 200\namount: [2]\n", screen);
        Assert.DoesNotContain("buy: (off)", screen);
        // A minus sign, zero or an empty string clears the amount and falls back to the one-crate
        // price of 100, with buy off.
        foreach (string bad in new[] { "-", "0", "\"\"" })
        {
            Assert.Contains("chance: BP 100\namount: []\nbuy: (off)", Run("type Getcrate.sellinput " + bad, "Getcrate.Changesell"));
        }
    }

    [Fact]
    public void ADailyItemOverNinetyNineIsPaidInBp()
    {
        host.Start();
        // With the first 221 item slots at 99, the claimed daily item stays at 99 and its price is
        // paid in BP instead; id2 is a 1-based item number.
        for (int k = 0; k < 221; k++)
        {
            Save.i[k] = 99;
        }
        Run("Daily.Open", "Sure.Yes");
        Daily day = GameObject.FindGameObjectsWithTag("Block")[0].GetComponent<Daily>();
        Assert.Equal(99, Save.i[day.id2 - 1]);
        Assert.True(day.price > 0);
        Assert.Equal(day.price, Save.bp);
    }
}
