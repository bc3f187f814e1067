/*
 * Drives the game through the text host of the Play base class: each Run takes commands and
 * returns the printed screen, which the tests search line by line. A command can be a button as
 * Class.Method, "type" with a field and its text, "key escape", or "mouse" with screen pixels.
 * Tests that need a bank or items seed PlayerPrefs before host.Start so the game loads those
 * values. They then check the screen against Save's static fields, PlayerPrefs and Host.Scene.
 * Slot numbers passed to Slotid.Sellcheck count from 1 in the order the pictures are printed, so
 * several tests find a picture with Lines and add one.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CasinoAndMenuTests : Play
{
    static Component Camera<T>()
    {
        return GameObject.Find("Main Camera").GetComponent<T>() as Component;
    }

    /// <summary>
    /// Keeps the screen's lines that begin with the prefix, in screen order; a picture line's index
    /// here plus one is its slot number.
    /// </summary>
    static string[] Lines(string screen, string start)
    {
        return screen.Split('\n').Where(l => l.StartsWith(start)).ToArray();
    }

    /// <summary>
    /// Sets the bank before host.Start so the game reads it at start, then opens the casino from
    /// the side menu and checks that the bank line shows the same amount.
    /// </summary>
    void Casino(int bank)
    {
        Today();
        PlayerPrefs.SetInt("casinobp", bank);
        host.Start();
        Assert.Contains("bank: BANK: BP " + bank, Run("Sidebarcontrol.Gocasino"));
    }

    [Fact]
    public void TheCasinoShowsTheBankAndOpensItsScreens()
    {
        Casino(700);
        // Each sub-screen shows the same bank line and is its own scene, named in lower case
        // (Deposit gives deposit); escape returns to the casino scene.
        foreach (string screen in new[] { "Coinflip", "Deposit", "Withdraw" })
        {
            Assert.Contains("bank: BANK: BP 700", Run("Casino." + screen));
            Assert.Equal(screen.ToLower(), Host.Scene);
            Run("key escape");
            Assert.Equal("casino", Host.Scene);
        }
    }

    [Fact]
    public void CoinFlipRoomsOfferEightBotsAndTakeABetOrARoom()
    {
        Casino(5000);
        string screen = Run("Casino.Coinflip");
        // The rooms are the objects tagged Block; their Blockid ids run 1 to 8 in find order, and
        // bet[3] is the stake each one prints.
        Blockid[] rooms = GameObject.FindGameObjectsWithTag("Block").Select(b => b.GetComponent<Blockid>()).ToArray();
        Assert.Equal(Enumerable.Range(1, 8), rooms.Select(r => r.id));
        Assert.Equal(rooms.Select(r => "stake: BP " + r.bet[3]), Lines(screen, "stake:"));
        Assert.Equal(8, Lines(screen, "nick: ").Length);
        // With a bank of 5000, the first room's stake falls between 500 and 1000.
        Assert.InRange(rooms[0].bet[3], 500, 1000);
        // Creating a room asks the question with the bank shown and an empty bet field.
        Assert.Contains("question: BANK: BP 5000\nbank: BANK: BP 5000\nbet: []", Run("Coinfliprooms.Createroom"));
        Run("type Coinfliprooms.input 300", "Sure.Change");
        // The screen's first line holds the scene name framed by '=' signs, so trimming them
        // leaves coinflip2.
        Assert.Equal("coinflip2", Run("Sure.Yes2").Split('\n')[0].Trim('=', ' '));
        // A created room leaves 1 and the typed 300 as the last two entries of Save.bet.
        Assert.Equal(new[] { 1, 300 }, Save.bet.Skip(2));
        Run("key escape");
        // Accepting room 1 copies its stake into the bet field and locks the field, so typing over
        // it is refused.
        screen = Run("Blockid.Acceptbet 1", "Sure.Change");
        Blockid room = GameObject.FindGameObjectsWithTag("Block")[0].GetComponent<Blockid>();
        Assert.Contains("bet: [" + room.bet[3] + "] (locked)", screen);
        Assert.Contains("(that field is locked or hidden)", host.Run("type Coinfliprooms.input 5"));
        Run("Sure.Yes");
        Assert.Equal("coinflip2", Host.Scene);
        // Joining copies the room's bet[2] and bet[3] into Save.bet.
        Assert.Equal(room.bet[2], Save.bet[2]);
        Assert.Equal(room.bet[3], Save.bet[3]);
    }

    [Fact]
    public void ACoinFlipMovesTheBankByTheBet()
    {
        Casino(1000);
        Run("Casino.Coinflip", "Coinfliprooms.Createroom", "type Coinfliprooms.input 300", "Sure.Change");
        // A 300 bet on a 1000 bank ends at 1300 on a win or 700 on a loss. The test reads which
        // from the result line, then expects that figure in Save.casinobp, in PlayerPrefs and on
        // the coinflip screen after escape.
        string screen = Run("Sure.Yes");
        Assert.Contains("your bet: BP 300\nbot bet: BP 300\nbot: " + Save.botname + "\nbot avatar: <" + Save.botavatar.name + ">", screen);
        int bank = screen.Contains("result: YOU WIN!") ? 1300 : 700;
        Assert.Contains(bank == 1300 ? "result: YOU WIN!" : "result: NEXT TIME...", screen);
        Assert.Equal(bank, Save.casinobp);
        Assert.Equal(bank, PlayerPrefs.GetInt("casinobp"));
        Assert.Contains("bank: BANK: BP " + bank, Run("key escape"));
        Assert.Equal("coinflip", Host.Scene);
    }

    [Fact]
    public void BetsMustBeAWholeAmountFromOneToTheBank()
    {
        Casino(1000);
        Run("Casino.Coinflip", "Coinfliprooms.Createroom");
        // A bet equal to the bank, 1000, is allowed, so neither side shows (off).
        Assert.DoesNotContain("(off)", Run("type Coinfliprooms.input 1000", "Sure.Change"));
        // 0 and 1001 stay in the field as typed but turn both CT and T off.
        foreach (string bad in new[] { "0", "1001" })
        {
            string screen = Run("type Coinfliprooms.input " + bad, "Sure.Change");
            Assert.Contains("bet: [" + bad + "]\nCT: (off)\nT: (off)\n", screen);
        }
        // A lone minus and the quoted empty argument both leave the field blank and Save.bettext
        // empty.
        foreach (string bad in new[] { "-", "\"\"" })
        {
            Assert.Contains("bet: []\nCT: (off)\nT: (off)\n", Run("type Coinfliprooms.input " + bad, "Sure.Change"));
            Assert.Equal(string.Empty, Save.bettext);
        }
    }

    [Fact]
    public void DepositingMovesItemsIntoTheBank()
    {
        // Slot 1 of the deposit screen is the items3 stack, which drops from 5 to 3 below.
        PlayerPrefs.SetInt("items3", 5);
        PlayerPrefs.SetInt("items16", 2);
        Casino(0);
        Run("Casino.Deposit", "Slotid.Sellcheck 1", "type Show.sellinput 2", "Show.Changesell");
        // Depositing 2 of items3 into an empty bank gives 5000, so each one is worth 2500 here.
        Assert.Contains("bank: BANK: BP 5000", Run("Show.Deposit"));
        Assert.Equal(3, PlayerPrefs.GetInt("items3"));
        Assert.Equal(5000, PlayerPrefs.GetInt("casinobp"));
        Run("Show.Cancel", "Deposit.Secondbtn");
        // The selection prices what is left at 7700: 3 × 2500 for items3, plus 200 for the two of
        // items16, which makes those 100 each.
        Assert.Contains("selection: PRICE: BP 7700", Run("Deposit.Firstbtn"));
        Run("Deposit.Thirdbtn");
        // Confirming adds the selection to the bank, 5000 + 7700 = 12700, and leaves no items and
        // Save.bp at 0.
        Assert.Contains("bank: BANK: BP 12700", Run("Sure.Yes"));
        Assert.Equal(0, Save.i.Sum());
        Assert.Equal(0, Save.bp);
    }

    [Fact]
    public void WithdrawingBuysItemsBackAtFivePercentMoreUpToNinetyNine()
    {
        // items98 already holds 99, and ITEM 99 is not offered below; ITEM 4 is the items3 stack.
        PlayerPrefs.SetInt("items3", 97);
        PlayerPrefs.SetInt("items98", 99);
        Casino(5250);
        string screen = Run("Casino.Withdraw");
        Assert.DoesNotContain("picture: <ITEM 99>", screen);
        int slot = Array.IndexOf(Lines(screen, "picture: <"), "picture: <ITEM 4>") + 1;
        // A withdrawal costs 5% over the deposit value: 2500 × 1.05 = 2625 for one. The button
        // reads (off) right after the pick.
        Assert.Contains("worth: BP 2625\nwithdraw: (off)", Run("Slotid.Sellcheck " + slot));
        screen = Run("type Show.sellinput 2", "Show.Changesell");
        // Two cost 5250, the whole bank, and bring items3 from 97 to 99.
        Assert.Contains("worth: BP 5250\nhow many: [2]", screen);
        Assert.Contains("bank: BANK: BP 0", Run("Show.Withdraw"));
        Assert.Equal(99, PlayerPrefs.GetInt("items3"));
        Assert.Equal(0, PlayerPrefs.GetInt("casinobp"));
    }

    [Fact]
    public void TheWithdrawButtonNeedsTheBankAndRoomUnderOneHundred()
    {
        PlayerPrefs.SetInt("items3", 96);
        Casino(7874);
        string screen = Run("Casino.Withdraw");
        int slot = Array.IndexOf(Lines(screen, "picture: <"), "picture: <ITEM 4>") + 1;
        Run("Slotid.Sellcheck " + slot);
        // Three cost 7875, one more than the 7874 bank, so the button is off.
        Assert.Contains("worth: BP 7875\nwithdraw: (off)", Run("type Show.sellinput 3", "Show.Changesell"));
        // Raising Save.casinobp to 7875 turns the button on when Changesell runs again.
        Save.casinobp = 7875;
        Assert.DoesNotContain("withdraw: (off)", Run("Show.Changesell"));
        // Even with a large bank, 96 + 4 reaches 100, which turns the button off again.
        Save.casinobp = 100000;
        Assert.Contains("withdraw: (off)", Run("type Show.sellinput 4", "Show.Changesell"));
        Run("Show.Cancel");
        Run("Slotid.Sellcheck " + (Array.IndexOf(Lines(screen, "picture: <"), "picture: <ITEM 17>") + 1));
        // One of ITEM 17 costs 105.
        Assert.Contains("worth: BP 105", Run("type Show.sellinput 1", "Show.Changesell"));
    }

    [Fact]
    public void AWithdrawSelectionCostsOneOfEachTicked()
    {
        Casino(3000);
        // After Secondbtn, each Sellcheck ticks a slot into a selection whose price is shown on
        // screen.
        string screen = Run("Casino.Withdraw", "Withdraw.Secondbtn");
        string[] listed = Lines(screen, "picture: <");
        Run("Slotid.Sellcheck " + (Array.IndexOf(listed, "picture: <ITEM 4>") + 1));
        Assert.Contains("selection: PRICE: BP 2720", Run("Slotid.Sellcheck " + (Array.IndexOf(listed, "picture: <ITEM 17>") + 1)));
        // Thirdbtn buys one of each ticked item: 3000 − 2720 leaves 280 in the bank, and the two
        // items arrive one each.
        Assert.Contains("bank: BANK: BP 280", Run("Withdraw.Thirdbtn"));
        Assert.Equal(2, Save.i.Sum());
        Assert.Equal(1, PlayerPrefs.GetInt("items3"));
        Assert.Equal(280, PlayerPrefs.GetInt("casinobp"));
    }

    [Fact]
    public void TheSideMenuSlidesWithItsFadeAndOpensEachScreen()
    {
        Today();
        host.Start();
        Sidebarcontrol side = GameObject.Find("Viewport").GetComponent<Sidebarcontrol>();
        // Opening the menu sets fadestate, moves the viewport to endpos and takes the fade image
        // to half alpha; closing takes the alpha back to 0.
        Assert.Contains("menu: CLOSE MENU", Run("Sidebarcontrol.Openmenu"));
        Assert.True(side.fadestate);
        Assert.Equal(side.endpos.position.x, side.viewportobj.position.x);
        Assert.Equal(0.5f, GameObject.Find("Fade").GetComponent<UnityEngine.UI.Image>().color.a, 3);
        Assert.DoesNotContain("CLOSE MENU", Run("Sidebarcontrol.Closemenu"));
        Assert.Equal(0f, GameObject.Find("Fade").GetComponent<UnityEngine.UI.Image>().color.a, 3);
        // The game starts on getcrate, and each jump records the scene it left in Save.lastscene.
        string from = "getcrate";
        foreach (string to in new[] { "opencrate", "inventory", "casino", "daily", "getcrate", "chances" })
        {
            Run("Sidebarcontrol.Go" + to);
            Assert.Equal(to, Host.Scene);
            Assert.Equal(from, Save.lastscene);
            from = to;
            if (to == "daily")
            {
                // Moving the daily scroll to 3.5 is saved as pos2 when that scene is left, and
                // going back to daily puts the scroll there again.
                GameObject.Find("Scroll").transform.position = new Vector3(0f, 3.5f, 0f);
            }
        }
        Assert.Equal(3.5f, PlayerPrefs.GetFloat("pos2"));
        Run("key escape", "Sidebarcontrol.Godaily");
        Assert.Equal(3.5f, GameObject.Find("Scroll").transform.position.y);
    }

    [Fact]
    public void DraggingTheMenuSnapsItOpenOrShutByHowFarItWent()
    {
        Today();
        host.Start();
        Sidebarcontrol side = GameObject.Find("Viewport").GetComponent<Sidebarcontrol>();
        // Mouse x values are screen pixels: a 200 pixel drag to the right springs back shut, while
        // a 300 pixel one snaps open.
        Run("mouse 100 960", "Sidebarcontrol.OnBeginDrag", "mouse 300 960", "Sidebarcontrol.OnDrag", "Sidebarcontrol.OnEndDrag");
        Assert.False(side.fadestate);
        Assert.Equal(side.startpos.position.x, side.viewportobj.position.x);
        Run("mouse 100 960", "Sidebarcontrol.OnBeginDrag", "mouse 400 960", "Sidebarcontrol.OnDrag", "Sidebarcontrol.OnEndDrag");
        Assert.True(side.fadestate);
        Assert.Equal(side.endpos.position.x, side.viewportobj.position.x);
        // From open, 200 pixels to the left keeps the menu open. 300 pixels closes it, and
        // mid-drag the fade sits between its shut and open alpha.
        Run("mouse 500 960", "Sidebarcontrol.OnBeginDrag", "mouse 300 960", "Sidebarcontrol.OnDrag", "Sidebarcontrol.OnEndDrag");
        Assert.True(side.fadestate);
        Run("mouse 500 960", "Sidebarcontrol.OnBeginDrag", "mouse 200 960", "Sidebarcontrol.OnDrag");
        Assert.InRange(GameObject.Find("Fade").GetComponent<UnityEngine.UI.Image>().color.a, 0.01f, 0.49f);
        Run("Sidebarcontrol.OnEndDrag");
        Assert.False(side.fadestate);
        Assert.Equal(side.startpos.position.x, side.viewportobj.position.x);
        // Openmenu followed by a drag that never moves the mouse, run through host.Run with 0 and
        // then settled, leaves the menu open; a 300 pixel drag still closes it afterwards.
        foreach (string tap in new[] { "Sidebarcontrol.Openmenu", "Sidebarcontrol.OnBeginDrag", "Sidebarcontrol.OnDrag", "Sidebarcontrol.OnEndDrag" })
        {
            host.Run(tap, 0);
        }
        host.Settle();
        Assert.True(side.fadestate);
        Run("mouse 500 960", "Sidebarcontrol.OnBeginDrag", "mouse 200 960", "Sidebarcontrol.OnDrag", "Sidebarcontrol.OnEndDrag");
        Assert.False(side.fadestate);
    }

    [Fact]
    public void EscapeClosesTheDialogThenThePanelThenTheSubScreen()
    {
        Today();
        PlayerPrefs.SetInt("c0", 3);
        host.Start();
        // With c0 seeded, slot 1 of the crate screen is picked with an amount of 2, and Show.Open
        // then asks to watch an ad.
        Run("Sidebarcontrol.Goopencrate", "Slotid.Sellcheck 1", "type Show.sellinput 2", "Show.Changesell2");
        Assert.Contains("question: WATCH AD?", Run("Show.Open"));
        // Escape first drops only the question and keeps the panel with the crate name; the next
        // press drops the panel, and a third still leaves the opencrate scene.
        string screen = Run("key escape");
        Assert.DoesNotContain("question:", screen);
        Assert.Contains("name: GAMESCOM CRATE", screen);
        Assert.DoesNotContain("name: GAMESCOM CRATE", Run("key escape"));
        Run("key escape");
        Assert.Equal("opencrate", Host.Scene);
        // From the deposit screen, escape goes back to the casino scene.
        Run("Sidebarcontrol.Gocasino", "Casino.Deposit", "key escape");
        Assert.Equal("casino", Host.Scene);
    }

    [Fact]
    public void EscapeStepsThroughTheFiveScreens()
    {
        host.Start();
        // Escape moves from SCREEN 1 through 2, 3, 4 and 5 and back to 1, with exactly one screen
        // line shown each time.
        Assert.Contains("screen: SCREEN 1\n", Run("load screens"));
        foreach (int n in new[] { 2, 3, 4, 5, 1 })
        {
            string screen = Run("key escape");
            Assert.Contains("screen: SCREEN " + n + "\n", screen);
            Assert.Single(Lines(screen, "screen:"));
        }
    }
}
