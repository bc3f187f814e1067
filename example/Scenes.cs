/*
 * Builds every scene's objects in code; the engine calls Build on each scene switch through Host's
 * builder. Build first clears the button table. Then a per-scene builder makes a Canvas, a "Main
 * Camera" carrying the scene's controllers, and buttons registered with Host.Wire, so Host can
 * replay taps by component type and method. The small helpers make one named object with one
 * component each. Slot and the coinflip Block are passed to Engine.Asset to become templates
 * outside the scene. The persistent "GameObject" is made only when a loading build finds it
 * missing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects each scene holds, in place of Unity's scene files, with every reference the
/// scripts read wired and every picture a blank sprite known by its name.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The three tables are parallel: entry k describes crate k. Its sprite sits at items.c[k + 1],
    /// because index 0 holds the random crate.
    /// </summary>
    static readonly string[] crateNames = { "GAMESCOM CRATE", "SURVIVOR CRATE", "WANDERER CRATE", "BIKER CRATE", "DESPERADO CRATE", "MILITIA CRATE", "FEVER CRATE", "RAIDER CRATE", "TRIUMPH CRATE", "EQUINOX CRATE", "AVIATOR CRATE" };
    /// <summary>
    /// The eleven chances add up to 100.
    /// </summary>
    static readonly float[] crateChances = { 5f, 7.5f, 7.5f, 7.5f, 5f, 7.5f, 5f, 7.5f, 12.5f, 15f, 20f };
    static readonly int[] crateRarities = { 5, 3, 3, 3, 4, 2, 5, 2, 5, 6, 6 };

    public static void Build(string scene)
    {
        // Unwire comes first, so the table holds only the new scene's buttons and no taps reach
        // objects the switch removed.
        Host.Unwire();
        // A name not listed builds nothing, leaving only kept objects in the scene.
        switch (scene)
        {
            case "loading": BuildLoading(); break;
            case "daily": BuildDaily(); break;
            case "notifications": BuildNotifications(); break;
            case "getcrate": BuildGetcrate(); break;
            // Five scenes share one builder, which varies its controllers and buttons by the scene
            // name.
            case "opencrate": case "inventory": case "deposit": case "withdraw": case "massiveopen": BuildItems(scene); break;
            case "chances": BuildChances(); break;
            case "chances2": BuildChances2(); break;
            case "casino": BuildCasino(); break;
            case "coinflip": BuildCoinflip(); break;
            case "coinflip2": BuildCoinflip2(); break;
            case "screens": BuildScreens(); break;
        }
    }

    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            // Passing false keeps the new object's local position rather than its world position.
            go.transform.SetParent(parent.transform, false);
        }
        // An object made inactive also hides all its children, so their buttons and fields are
        // refused by Host.
        go.SetActive(active);
        return go;
    }

    static Text Txt(GameObject parent, string name)
    {
        return Obj(name, parent).AddComponent<Text>();
    }

    static SpriteRenderer Pic(GameObject parent, string name)
    {
        return Obj(name, parent).AddComponent<SpriteRenderer>();
    }

    static Image Img(GameObject parent, string name)
    {
        return Obj(name, parent).AddComponent<Image>();
    }

    static InputField Field(GameObject parent, string name)
    {
        return Obj(name, parent).AddComponent<InputField>();
    }

    static Button Btn(GameObject parent, string name, Component target, string method)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<Image>();
        Button b = go.AddComponent<Button>();
        // Registering here is what lets Host find the button from "Type.Method". The button's name
        // is only printed when it is off.
        Host.Wire(b, target, method);
        return b;
    }

    /// <summary>
    /// Numbering starts at 1: Sprites("frame ", 8) gives "frame 1" to "frame 8" at indexes 0 to 7.
    /// </summary>
    static Sprite[] Sprites(string prefix, int count)
    {
        Sprite[] s = new Sprite[count];
        for (int k = 0; k < count; k++)
        {
            s[k] = new Sprite(prefix + (k + 1));
        }
        return s;
    }

    static string[] Names(string prefix, int count)
    {
        string[] s = new string[count];
        for (int k = 0; k < count; k++)
        {
            s[k] = prefix + (k + 1);
        }
        return s;
    }

    /// <summary>"Main Camera" with the Script that every screen but "screens" has.</summary>
    static GameObject MainCamera(GameObject canvas)
    {
        GameObject cam = Obj("Main Camera");
        cam.transform.position = new Vector3(0f, 0f, -10f);
        cam.AddComponent<Camera>();
        Script script = cam.AddComponent<Script>();
        script.back = new bool[3];
        script.bptext = Txt(canvas, "bp");
        script.adbptext = Txt(canvas, "adbp");
        return cam;
    }

    /// <summary>The hidden confirmation dialog on Main Camera.</summary>
    static Sure Dialog(GameObject cam, GameObject canvas)
    {
        Sure sure = cam.AddComponent<Sure>();
        sure.sure = Obj("Sure", canvas, false);
        sure.main = Txt(sure.sure, "question");
        Btn(sure.sure, "yes", sure, "Yes");
        Btn(sure.sure, "no", sure, "No");
        return sure;
    }

    static void Back(GameObject cam, GameObject canvas)
    {
        Btn(Obj("Back", canvas), "back", cam.GetComponent<Script>(), "Close");
    }

    /// <summary>
    /// The side menu: "Viewport", 3.9 units wide (the 1.95 half width the drag code uses), slides
    /// from just off the left edge to its open mark; "Fade" darkens the screen as it comes.
    /// </summary>
    static void Menu(GameObject cam, GameObject canvas)
    {
        // Sized to cover the whole canvas and fully transparent at first, so nothing is darkened
        // while the menu is closed.
        GameObject fade = Obj("Fade", canvas);
        ((RectTransform)fade.transform).sizeDelta = new Vector2(1080f, 1920f);
        fade.AddComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
        Fadecontrol fc = fade.AddComponent<Fadecontrol>();
        GameObject viewport = Obj("Viewport", canvas);
        Sidebarcontrol side = viewport.AddComponent<Sidebarcontrol>();
        // The close button lives on Fade and starts hidden, so "Sidebarcontrol.Closemenu" is
        // refused until something shows it.
        fc.button = Btn(fade, "close menu", side, "Closemenu").gameObject;
        Txt(fc.button, "menu").text = "CLOSE MENU";
        fc.button.SetActive(false);
        side.startpos = Obj("closed", canvas).transform;
        side.endpos = Obj("open", canvas).transform;
        side.middlepos = Obj("middle", canvas).transform;
        // Closed x is -4.0625 and open x is -0.15625, 3.90625 apart. Middle x is their midpoint:
        // (-4.0625 - 0.15625) / 2 = -2.109375.
        side.startpos.position = new Vector3(-4.0625f, -0.390625f, -9f);
        side.endpos.position = new Vector3(-0.15625f, -0.390625f, -9f);
        side.middlepos.position = new Vector3(-2.109375f, -0.390625f, -9f);
        // The viewport starts at the closed mark.
        viewport.transform.position = side.startpos.position;
        side.viewportobj = viewport.transform;
        side.buttonrt = (RectTransform)fc.button.transform;
        Btn(canvas, "menu", side, "Openmenu");
        Btn(viewport, "GET CRATE", side, "Gogetcrate");
        Btn(viewport, "OPEN CRATE", side, "Goopencrate");
        Btn(viewport, "INVENTORY", side, "Goinventory");
        Btn(viewport, "CASINO", side, "Gocasino");
        Btn(viewport, "CHANCES", side, "Gochances");
        Btn(viewport, "DAILY", side, "Godaily");
        // The ad button sits in the menu but calls Script.Ad on Main Camera, not the sidebar.
        Btn(viewport, "watch ad", cam.GetComponent<Script>(), "Ad");
    }

    static void BuildLoading()
    {
        // Made only when absent, so later returns to "loading" reuse the state instead of
        // duplicating it.
        if (GameObject.Find("GameObject") == null)
        {
            Persistent();
        }
        GameObject canvas = Obj("Canvas");
        // A bare camera: unlike other scenes, this one has no Script.
        Obj("Main Camera").AddComponent<Camera>();
        Loading loading = canvas.AddComponent<Loading>();
        loading.go = GameObject.Find("GameObject");
        loading.loadingimg = Img(canvas, "loadingbar");
        loading.loadingimg.fillAmount = 0f;
        loading.loadingtext = Txt(canvas, "loadingtext");
    }

    /// <summary>"GameObject": the state, picture tables, crate table and bots, kept through loads.</summary>
    static void Persistent()
    {
        GameObject go = Obj("GameObject");
        Scenesave save = go.AddComponent<Scenesave>();
        // 221 names, matching the 221 item counts and item sprites.
        save.iname = Names("ITEM ", 221);
        save.checkbox = new[] { new Sprite("unticked"), new Sprite("ticked") };
        global::Items items = go.AddComponent<global::Items>();
        items.slot = Sprites("frame ", 8);
        items.i = Sprites("ITEM ", 221);
        // Twelve slots: index 0 is the random crate and 1 to 11 are filled by the loop below.
        items.c = new Sprite[12];
        items.c[0] = new Sprite("RANDOM CRATE");
        GameManager gm = go.AddComponent<GameManager>();
        gm.Crates = new List<Crate>();
        for (int k = 0; k < 11; k++)
        {
            items.c[k + 1] = new Sprite(crateNames[k]);
            gm.Crates.Add(new Crate { name = crateNames[k], chance = crateChances[k], rarity = crateRarities[k], image = items.c[k + 1] });
        }
        Avatars avatars = go.AddComponent<Avatars>();
        avatars.manavatars = Sprites("man ", 30);
        avatars.womanavatars = Sprites("woman ", 30);
        avatars.mannicks = Names("MAN BOT ", 41);
        avatars.womannicks = Names("WOMAN BOT ", 31);
    }

    static void BuildDaily()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Dialog(cam, canvas);
        cam.AddComponent<Checkdate>();
        Dailysc dailysc = cam.AddComponent<Dailysc>();
        dailysc.scroll = Obj("Scroll", canvas);
        // Thirty blocks, one for each entry of the state and drop arrays. Blocks are made in day
        // order, so "Daily.Open 5" taps day 5.
        for (int d = 1; d <= 30; d++)
        {
            GameObject block = Obj("Block " + d, dailysc.scroll);
            // Tagged so that scripts can find the blocks by tag.
            block.tag = "Block";
            Daily daily = block.AddComponent<Daily>();
            daily.id = d;
            daily.statet = Txt(block, "day " + d);
            daily.namee = Txt(block, "day " + d + " item");
            daily.btn = Btn(block, "day " + d + " open", daily, "Open");
            daily.item = Pic(block, "day " + d + " picture").gameObject;
            daily.color = Pic(block, "day " + d + " tint").gameObject;
            daily.rarity = Img(block, "day " + d + " rarity").gameObject;
            GameObject chances = Obj("day " + d + " chances", block);
            Chancesbutton cb = chances.AddComponent<Chancesbutton>();
            // Each day has its own Chancesbutton, so "Chancesbutton.Button 3" opens the odds of
            // day 3.
            Btn(chances, "day " + d + " odds", cb, "Button");
        }
        Menu(cam, canvas);
    }

    static void BuildNotifications()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Notification n = cam.AddComponent<Notification>();
        // Order matters to Notification: index 0 is the ad picture and index 1 the wifi picture.
        n.icon = new[] { new Sprite("ad"), new Sprite("wifi") };
        n.adicon = Pic(canvas, "icon").gameObject;
        n.main = Txt(canvas, "notice");
        n.loadtext = Txt(canvas, "status");
        Btn(canvas, "close", n, "Close");
    }

    static void BuildGetcrate()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Dialog(cam, canvas);
        Getcrate g = cam.AddComponent<Getcrate>();
        // One entry per crate in the crate table.
        g.chance2 = new float[11];
        // The order of these texts is the order Getcrate indexes them.
        g.text = new[] { Txt(canvas, "next"), Txt(canvas, "crate"), Txt(canvas, "chance"), Txt(canvas, "price") };
        g.crateobject = Pic(canvas, "crate picture").gameObject;
        g.slot = Pic(canvas, "crate frame");
        g.getcratetext = Txt(canvas, "get");
        g.sellinput = Field(canvas, "amount");
        g.btn = Btn(canvas, "buy", g, "Get");
        Btn(canvas, "odds", cam.GetComponent<Script>(), "Chances");
        Menu(cam, canvas);
    }

    /// <summary>opencrate, inventory, deposit, withdraw and massiveopen: a sorted list of slots.</summary>
    static void BuildItems(string scene)
    {
        GameObject canvas = Obj("Canvas");
        string[] rarities = { "GREEN", "BLUE", "PURPLE", "PINK", "RED", "GOLD" };
        List<Sortitems> filters = new List<Sortitems>();
        // Filter k gets id k and the name rarities[k - 1], so id 1 is GREEN and id 6 is GOLD.
        for (int k = 1; k <= 6; k++)
        {
            GameObject f = Obj("filter " + rarities[k - 1], canvas);
            // Tagged so that scripts can find the filters by tag.
            f.tag = "Slot2";
            f.AddComponent<Image>().color = new Color32(0, 0, 0, 85);
            Sortitems s = f.AddComponent<Sortitems>();
            s.id = k;
            s.count = Txt(f, rarities[k - 1]);
            filters.Add(s);
        }
        GameObject cam = MainCamera(canvas);
        Dialog(cam, canvas);
        if (scene == "massiveopen")
        {
            Massiveopen m = cam.AddComponent<Massiveopen>();
            m.main = Txt(canvas, "title");
            // Holds up to 1000 drops.
            m.drop = new int[1000];
        }
        Sort sort = cam.AddComponent<Sort>();
        sort.itemscount = new int[6];
        sort.content = Obj("Content", canvas);
        sort.contentrt = (RectTransform)sort.content.transform;
        sort.pricetext = Txt(canvas, "selection");
        sort.banktext = Txt(canvas, "bank");
        // The list variant of the slot template, with checkbox and count.
        sort.slot = Slot(true);
        if (scene == "massiveopen")
        {
            // Massiveopen scrolls the same content as Sort.
            cam.GetComponent<Massiveopen>().contentrt = sort.contentrt;
        }
        // In opencrate and massiveopen the four list buttons call Sort. In inventory, deposit and
        // withdraw they call that scene's own component, so in "deposit" the "select all" button
        // runs Deposit.Firstbtn.
        Component buttons = sort;
        if (scene == "inventory") buttons = cam.AddComponent<Inventory>();
        if (scene == "deposit") buttons = cam.AddComponent<Deposit>();
        if (scene == "withdraw") buttons = cam.AddComponent<Withdraw>();
        string[] names = { "select all", "select", "sell selected", "done" };
        string[] methods = { "Firstbtn", "Secondbtn", "Thirdbtn", "Fourthbtn" };
        sort.btn = new GameObject[4];
        for (int k = 0; k < 4; k++)
        {
            sort.btn[k] = Btn(canvas, names[k], buttons, methods[k]).gameObject;
        }
        // "sell selected" and "done" start hidden, so tapping them is refused until they are
        // shown.
        sort.btn[2].SetActive(false);
        sort.btn[3].SetActive(false);
        foreach (Sortitems s in filters)
        {
            // Each filter button gets a second listener. One tap runs Sortitems.Set and then
            // Sort.Startf, in that order.
            Host.Wire(Btn(s.gameObject, "filter", s, "Set"), sort, "Startf");
        }
        Show show = Panel(cam, canvas);
        // The method name matches the scene, and the button is named in lower case: in deposit the
        // tap is "Show.Deposit" on the button "deposit".
        string action = scene == "inventory" ? "Sell" : scene == "deposit" ? "Deposit" : scene == "withdraw" ? "Withdraw" : "Open";
        show.sell = Btn(show.noti, action.ToLower(), show, action);
        show.sellinput = Field(show.noti, "how many");
        show.amountinput = Field(show.noti, "owned");
        // Locked, so a "type" into it is refused.
        show.amountinput.interactable = false;
        if (scene == "opencrate")
        {
            Btn(show.noti, "odds", show, "Chances");
        }
        // The two menu scenes get the side menu; the other three return through Script.Close.
        if (scene == "opencrate" || scene == "inventory")
        {
            Menu(cam, canvas);
        }
        else
        {
            Back(cam, canvas);
        }
    }

    /// <summary>The hidden item panel that Show fills.</summary>
    static Show Panel(GameObject cam, GameObject canvas)
    {
        Show show = cam.AddComponent<Show>();
        // The panel starts inactive, so its buttons and fields are hidden from taps and typing
        // until it is activated.
        show.noti = Obj("Panel", canvas, false);
        show.slot = Pic(show.noti, "panel frame").gameObject;
        show.item = Pic(show.noti, "panel picture").gameObject;
        show.namee = Txt(show.noti, "name");
        show.chance = Txt(show.noti, "odds");
        show.price = Txt(show.noti, "worth");
        Btn(show.noti, "cancel", show, "Cancel");
        return show;
    }

    /// <summary>The slot prefab: in lists a checkbox and a count, for odds a picture and a colour.</summary>
    static GameObject Slot(bool list)
    {
        GameObject slot = Obj("Slot");
        Slotid id = slot.AddComponent<Slotid>();
        slot.AddComponent<Image>();
        // List slots call Slotid.Sellcheck when tapped, odds slots call Slotid.Show.
        Host.Wire(slot.AddComponent<Button>(), id, list ? "Sellcheck" : "Show");
        if (list)
        {
            SpriteRenderer check = Pic(slot, "checkbox");
            // The tick starts off and shows only once enabled.
            check.enabled = false;
            check.gameObject.tag = "Checkbox";
            check.gameObject.AddComponent<Checkboxinv>();
            id.checkbox = check.gameObject;
        }
        Pic(slot, "picture").gameObject.AddComponent<Rarityitem>();
        Img(slot, "rarity").gameObject.AddComponent<Raritycolor>();
        if (list)
        {
            Obj("shade", slot);
            GameObject count = Obj("count", slot);
            count.tag = "Quantity";
            count.AddComponent<Invquantity>().quantity = count.AddComponent<Text>();
        }
        // Kept out of the scene as a template, so the original slot is never printed or updated.
        return Engine.Asset(slot);
    }

    static void BuildChances()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Rarity r = cam.AddComponent<Rarity>();
        r.main = Txt(canvas, "title");
        r.scroll = Obj("Scroll", canvas);
        r.content = Obj("Content", r.scroll);
        r.contentrt = (RectTransform)r.content.transform;
        r.slot = Slot(false);
        Invarrow arrow = cam.AddComponent<Invarrow>();
        Btn(canvas, "left", arrow, "Left");
        Btn(canvas, "right", arrow, "Right");
        Panel(cam, canvas);
        Back(cam, canvas);
    }

    static void BuildChances2()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Rarity2 r = cam.AddComponent<Rarity2>();
        r.main = Txt(canvas, "title");
        r.scroll = Obj("Scroll", canvas);
        r.content = Obj("Content", r.scroll);
        r.contentrt = (RectTransform)r.content.transform;
        r.slot = Slot(false);
        Panel(cam, canvas);
        Back(cam, canvas);
    }

    static void BuildCasino()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Casino c = cam.AddComponent<Casino>();
        c.banktext = Txt(canvas, "bank");
        Btn(canvas, "COINFLIP", c, "Coinflip");
        Btn(canvas, "DEPOSIT", c, "Deposit");
        Btn(canvas, "WITHDRAW", c, "Withdraw");
        Menu(cam, canvas);
    }

    static void BuildCoinflip()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        // Built by hand rather than with Dialog, because this dialog also holds the bet field and
        // the side buttons.
        Sure sure = cam.AddComponent<Sure>();
        sure.sure = Obj("Sure", canvas, false);
        sure.main = Txt(sure.sure, "question");
        Coinfliprooms rooms = cam.AddComponent<Coinfliprooms>();
        // Four entries, the same length as the bet array in the saved state.
        rooms.bet = new int[4];
        rooms.banktext = Txt(canvas, "bank");
        rooms.content = Obj("Content", canvas);
        rooms.contentrt = (RectTransform)rooms.content.transform;
        rooms.input = Field(sure.sure, "bet");
        // CT and the side button both call Sure.Yes; T calls Sure.Yes2.
        rooms.btn1 = Btn(sure.sure, "CT", sure, "Yes");
        rooms.btn2 = Btn(sure.sure, "T", sure, "Yes2");
        rooms.btn3 = Btn(sure.sure, "side", sure, "Yes");
        rooms.btn3text = Txt(rooms.btn3.gameObject, "side text");
        Btn(sure.sure, "no", sure, "No");
        Btn(canvas, "create room", rooms, "Createroom");
        // A room template, made at the root and then taken out of the scene by Engine.Asset below.
        GameObject block = Obj("Block");
        Blockid b = block.AddComponent<Blockid>();
        b.bet = new int[12];
        b.avatar = Pic(block, "avatar").gameObject;
        b.color = Img(block, "side").gameObject;
        b.betitems = Obj("items", block);
        b.nick = Txt(block, "nick");
        b.bettext = Txt(block, "stake");
        Btn(block, "accept", b, "Acceptbet");
        rooms.block = Engine.Asset(block);
        Back(cam, canvas);
    }

    static void BuildCoinflip2()
    {
        GameObject canvas = Obj("Canvas");
        GameObject cam = MainCamera(canvas);
        Coinflip2 c = cam.AddComponent<Coinflip2>();
        c.text = Txt(canvas, "result");
        c.youbettext = Txt(canvas, "your bet");
        c.bettext = Txt(canvas, "bot bet");
        c.nick = Txt(canvas, "bot");
        c.avatar = Pic(canvas, "bot avatar").gameObject;
        c.betitems1 = Obj("your items", canvas);
        c.betitems2 = Obj("bot items", canvas);
        c.color1 = Img(canvas, "your side").gameObject;
        c.color2 = Img(canvas, "bot side").gameObject;
        c.coin = Pic(canvas, "coin").gameObject;
        // A sprite not attached to any renderer, for Coinflip2 to assign.
        c.coinimg = new Sprite("coin flipped");
        Back(cam, canvas);
    }

    static void BuildScreens()
    {
        GameObject cam = Obj("Main Camera");
        cam.AddComponent<Camera>();
        Screens s = cam.AddComponent<Screens>();
        s.scenes = new GameObject[5];
        for (int k = 0; k < 5; k++)
        {
            // Only the first screen starts active, so Screen prints "SCREEN 1" alone.
            s.scenes[k] = Obj("Screen " + (k + 1), null, k == 0);
            Txt(s.scenes[k], "screen").text = "SCREEN " + (k + 1);
        }
    }
}
