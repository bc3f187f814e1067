/*
 * Plays the crate, inventory, odds and daily-gift screens through console commands and checks both
 * the printed screen and the saved progress. Each test seeds PlayerPrefs before host.Start,
 * because the save is read at startup, then sends commands through Run, which fails on any error
 * line. Listed pulls names out of a screen. The Save arrays i and c are compared with the matching
 * "items" and "c" PlayerPrefs keys, which shows that memory and storage changed together.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CrateAndInventoryTests : Play
{
    /// <summary>
    /// Keeps only lines that begin with "picture: &lt;", then cuts those 10 characters and the
    /// closing '&gt;', so "picture: &lt;ITEM 4&gt;" yields "ITEM 4"; lines such as "panel picture:
    /// &lt;...&gt;" start differently and are left out.
    /// </summary>
    static string[] Listed(string screen)
    {
        return screen.Split('\n').Where(l => l.StartsWith("picture: <")).Select(l => l.Substring(10).TrimEnd('>')).ToArray();
    }

    [Fact]
    public void OpeningOneCrateSpendsItAndCreditsAnItemFromItsTable()
    {
        Today();
        PlayerPrefs.SetInt("c0", 1);
        host.Start();
        Assert.Equal(new[] { "GAMESCOM CRATE" }, Listed(Run("Sidebarcontrol.Goopencrate")));
        Assert.Contains("name: GAMESCOM CRATE\nodds: 5%\nopen: (off)\nhow many: []\nowned: [AMOUNT: x1] (locked)", Run("Slotid.Sellcheck 1"));
        string screen = Run("type Show.sellinput 1", "Show.Changesell2", "Show.Open");
        // The won item is the single non-zero slot, and it must lie in the first 18 slots, the
        // table the test expects for crate 0; slot k is shown as ITEM k+1.
        int item = Array.FindIndex(Save.i, n => n > 0);
        Assert.InRange(item, 0, 17);
        Assert.Equal(1, Save.i.Sum());
        Assert.Equal(0, Save.c[0]);
        Assert.Equal(0, PlayerPrefs.GetInt("c0"));
        Assert.Equal(1, PlayerPrefs.GetInt("items" + item));
        Assert.Contains("panel picture: <ITEM " + (item + 1) + ">\nname: ITEM " + (item + 1) + "\n", screen);
        Assert.Empty(Listed(Run("Show.Cancel")));
    }

    [Fact]
    public void OpeningSeveralCratesGoesThroughTheAdAndListsTheItems()
    {
        Today();
        // Four of crate 5 are opened three at a time, so one is left both in memory and under the
        // "c5" key.
        PlayerPrefs.SetInt("c5", 4);
        host.Start();
        Run("Sidebarcontrol.Goopencrate", "Slotid.Sellcheck 1", "type Show.sellinput 3", "Show.Changesell2");
        Assert.Contains("question: WATCH AD?", Run("Show.Open"));
        string screen = Run("Sure.Yes");
        Assert.Contains("title: MILITIA CRATE", screen);
        Assert.Equal(1, Save.c[5]);
        // All three won items must fall in slots 118 to 136, the range the test expects for crate
        // 5.
        Assert.Equal(3, Save.i.Skip(118).Take(19).Sum());
        Assert.Equal(3, Save.i.Sum());
        Assert.Equal(3, Listed(screen).Length);
        // Reads each rarity line such as "BLUE: x2" and parses the number after the x; the
        // per-rarity counts must add up to the three items opened.
        int[] counts = screen.Split('\n').Where(l => new[] { "GREEN", "BLUE", "PURPLE", "PINK", "RED", "GOLD" }.Any(r => l.StartsWith(r + ": x"))).Select(l => int.Parse(l.Substring(l.IndexOf('x') + 1))).ToArray();
        Assert.Equal(3, counts.Sum());
        Assert.Equal(1, PlayerPrefs.GetInt("c5"));
    }

    [Fact]
    public void TheInventoryListsFiltersAndSellsItems()
    {
        Today();
        PlayerPrefs.SetInt("items3", 5);
        PlayerPrefs.SetInt("items16", 2);
        host.Start();
        string screen = Run("Sidebarcontrol.Goinventory");
        Assert.Contains("picture: <ITEM 4>\ncount: x5\n", screen);
        Assert.Contains("picture: <ITEM 17>\ncount: x2\n", screen);
        // Sortitems.Set 3 toggles the filter stored as sort2: the first call hides ITEM 4 and
        // clears the key, and the second call shows ITEM 4 again.
        Assert.Equal(new[] { "ITEM 17" }, Listed(Run("Sortitems.Set 3")));
        Assert.Equal(0, PlayerPrefs.GetInt("sort2"));
        Assert.Equal(new[] { "ITEM 4", "ITEM 17" }, Listed(Run("Sortitems.Set 3")));
        Assert.Contains("name: ITEM 4\nodds: 0.6%\nworth: BP 2500\nsell: (off)", Run("Slotid.Sellcheck 1"));
        // Asking to sell 6 of the 5 owned still prices them at 6 × 2500 = 15000 but leaves the
        // sell button off.
        Assert.Contains("worth: BP 15000\nsell: (off)", Run("type Show.sellinput 6", "Show.Changesell"));
        screen = Run("type Show.sellinput 2", "Show.Changesell");
        Assert.Contains("worth: BP 5000\nhow many: [2]", screen);
        Run("Show.Sell");
        Assert.Equal(5000, Save.bp);
        Assert.Equal(3, PlayerPrefs.GetInt("items3"));
        Assert.Contains("picture: <ITEM 4>\ncount: x3\n", Run("Show.Cancel"));
    }

    [Fact]
    public void SellingASelectionPaysTheShownPrice()
    {
        Today();
        PlayerPrefs.SetInt("items3", 5);
        PlayerPrefs.SetInt("items16", 2);
        host.Start();
        Run("Sidebarcontrol.Goinventory");
        Assert.Contains("done", Run("Inventory.Secondbtn").Replace("sell selected: (off)", "done"));
        // Ticking ITEM 4 adds all five owned, 5 × 2500 = 12500; Firstbtn then adds ITEM 17 as
        // well, and the rise to 12700 means its two copies are worth 100 each.
        Assert.Contains("selection: PRICE: BP 12500", Run("Slotid.Sellcheck 1"));
        Assert.Contains("selection: PRICE: BP 12700", Run("Inventory.Firstbtn"));
        Assert.Contains("question: ARE YOU SURE?", Run("Inventory.Thirdbtn"));
        string screen = Run("Sure.Yes");
        Assert.Equal(12700, Save.bp);
        Assert.Equal(0, Save.i.Sum());
        Assert.Equal(0, PlayerPrefs.GetInt("items16"));
        Assert.Empty(Listed(screen));
        Assert.Contains("select all: (off)", screen);
    }

    [Fact]
    public void LeavingTheSelectionHidesTheTicks()
    {
        Today();
        PlayerPrefs.SetInt("items3", 5);
        host.Start();
        Run("Sidebarcontrol.Goinventory", "Inventory.Secondbtn", "Slotid.Sellcheck 1");
        // Fourthbtn leaves selection mode: the ticks disappear, the running price drops to 0, and
        // tapping a slot opens its single-item panel again.
        string screen = Run("Inventory.Fourthbtn");
        Assert.DoesNotContain("checkbox", screen);
        Assert.Contains("selection: PRICE: BP 0", screen);
        Assert.Contains("panel picture: <ITEM 4>", Run("Slotid.Sellcheck 1"));
    }

    [Fact]
    public void OddsScreensShowEachCrateAndEachDailyGift()
    {
        Today();
        PlayerPrefs.SetInt("c5", 1);
        host.Start();
        string screen = Run("Script.Chances");
        Assert.Contains("title: RANDOM CRATE", screen);
        Assert.Equal(11, Listed(screen).Length);
        Assert.Contains("name: AVIATOR CRATE\nodds: 20%", Run("Slotid.Show 1"));
        Assert.Equal(11, Listed(Run("key escape")).Length);
        screen = Run("Invarrow.Right");
        Assert.Contains("title: GAMESCOM CRATE", screen);
        Assert.Equal(Enumerable.Range(1, 18).Select(n => "ITEM " + n), Listed(screen));
        Assert.Contains("name: ITEM 18\nodds: 15%", Run("Slotid.Show 18"));
        Run("key escape", "key escape");
        Assert.Equal("getcrate", Host.Scene);
        Assert.Contains("title: MILITIA CRATE", Run("Sidebarcontrol.Goopencrate", "Slotid.Sellcheck 1", "Show.Chances"));
        // The first screen line has the form "== scene ==", so trimming '=' and spaces leaves the
        // scene name; odds opened from a crate return to opencrate.
        Assert.Equal("opencrate", Run("key escape").Split('\n')[0].Trim('=', ' '));
        screen = Run("Sidebarcontrol.Godaily", "Chancesbutton.Button 2");
        Assert.Contains("title: OLD MIX", screen);
        Assert.Equal(70, Listed(screen).Length);
        Assert.Contains("name: ITEM 18\nodds: 2%", Run("Slotid.Show " + (Array.IndexOf(Listed(screen), "ITEM 18") + 1)));
        Run("key escape", "key escape");
        Assert.Equal("daily", Host.Scene);
    }

    [Fact]
    public void OpeningPastNinetyNinePaysTheSurplusInBp()
    {
        Today();
        PlayerPrefs.SetInt("c0", 1);
        // Every item in crate 0's 18-item table already sits at 99, so the opened item cannot be
        // added and is paid out in BP instead.
        for (int k = 0; k < 18; k++)
        {
            PlayerPrefs.SetInt("items" + k, 99);
        }
        host.Start();
        Run("Sidebarcontrol.Goopencrate", "Slotid.Sellcheck 1", "type Show.sellinput 1", "Show.Changesell2", "Show.Open");
        Show show = GameObject.Find("Main Camera").GetComponent<Show>();
        Assert.Equal(18 * 99, Save.i.Sum());
        Assert.Equal(show.pricee, Save.bp);
        Assert.Contains(show.pricee, new[] { 100, 500, 2500, 10000, 50000 });
    }

    [Fact]
    public void CrateSevensCommonItemsPayTheFiftyTierPastNinetyNineOneOrManyAtATime()
    {
        Today();
        PlayerPrefs.SetInt("c7", 30);
        for (int k = 170; k < 174; k++)
        {
            PlayerPrefs.SetInt("items" + k, 99);
        }
        host.Start();
        Run("Sidebarcontrol.Goopencrate", "Slotid.Sellcheck 1", "type Show.sellinput 1", "Show.Changesell2");
        for (int n = 1; n <= 10; n++)
        {
            int bp = Save.bp;
            string screen = Run("Show.Open");
            // After n single opens, every open that missed slots 155 to 169 hit a full slot and
            // paid 50 BP, so bp is 50 × (n − items kept there); for example, 10 opens with 7 kept
            // give 150.
            Assert.Equal(50 * (n - Save.i.Skip(155).Take(15).Sum()), Save.bp);
            if (Save.bp > bp)
            {
                Assert.Contains("panel frame: <frame 2>", screen);
            }
        }
        // The other 20 are opened through the ad onto massiveopen, with the same 50 BP per surplus
        // item over all 30 opens.
        Run("type Show.sellinput 20", "Show.Changesell2", "Show.Open", "Sure.Yes");
        Assert.Equal("massiveopen", Host.Scene);
        Assert.Equal(50 * (30 - Save.i.Skip(155).Take(15).Sum()), Save.bp);
        for (int k = 170; k < 174; k++)
        {
            Assert.Equal(99, PlayerPrefs.GetInt("items" + k));
        }
    }

    [Fact]
    public void AnEmptyOrMinusSellAmountIsClearedAndTurnsTheButtonOff()
    {
        Today();
        PlayerPrefs.SetInt("items3", 2);
        host.Start();
        Run("Sidebarcontrol.Goinventory", "Slotid.Sellcheck 1");
        Assert.DoesNotContain("sell: (off)", Run("type Show.sellinput 2", "Show.Changesell"));
        // Typing "-" or an empty string clears the amount, keeps the single-item worth of 2500 and
        // turns the sell button off.
        Assert.Contains("worth: BP 2500\nsell: (off)\nhow many: []", Run("type Show.sellinput -", "Show.Changesell"));
        Assert.Contains("worth: BP 2500\nsell: (off)\nhow many: []", Run("type Show.sellinput \"\"", "Show.Changesell"));
        Assert.Equal(string.Empty, Save.amount);
    }

    [Fact]
    public void ARarityFilterSurvivesARestart()
    {
        Today();
        PlayerPrefs.SetInt("items3", 2);
        host.Start();
        Run("Sidebarcontrol.Goinventory", "Sortitems.Set 3");
        // Restart builds a new Host on the same prefs file, so the filter must come back from the
        // save and still hide ITEM 4, the only item owned.
        Restart();
        Assert.False(Save.sort[2]);
        Assert.Empty(Listed(Run("Sidebarcontrol.Goinventory")));
    }

    [Fact]
    public void OddsPagesWrapBetweenOneAndTwelve()
    {
        Today();
        host.Start();
        Run("Script.Chances");
        // Going left from page 1 wraps to page 12, and going right from 12 wraps back to 1, as
        // tracked by tochances.
        Assert.Contains("title: AVIATOR CRATE", Run("Invarrow.Left"));
        Assert.Equal(12, Save.tochances);
        Assert.Contains("title: RANDOM CRATE", Run("Invarrow.Right"));
        Assert.Equal(1, Save.tochances);
    }

    [Fact]
    public void DailyGiftOddsFoldDaysWithTheSameContents()
    {
        Today();
        host.Start();
        Run("Sidebarcontrol.Godaily");
        // Each pair maps a day button to the earlier day whose contents it repeats: pressing the
        // first must set tochances2 to the second and show the same list and title as pressing the
        // second directly.
        foreach (int[] fold in new[] { new[] { 8, 1 }, new[] { 11, 4 }, new[] { 18, 4 }, new[] { 22, 15 }, new[] { 25, 4 } })
        {
            string folded = Run("Chancesbutton.Button " + fold[0]);
            Assert.Equal(fold[1], Save.tochances2);
            string shown = Run("key escape", "Chancesbutton.Button " + fold[1]);
            Assert.Equal(Listed(shown), Listed(folded));
            Assert.Equal(shown.Split('\n').First(l => l.StartsWith("title:")), folded.Split('\n').First(l => l.StartsWith("title:")));
            Run("key escape");
        }
    }
}
