/*
 * Opens a batch of crates when the scene starts, rolls each result, and records it in the shared
 * Scenesave state and in PlayerPrefs. Start first reads the mode from Scenesave. When noti is 34,
 * it charges bp and grants crates of random kinds. Otherwise it consumes crates of the one kind
 * named by cratenum and grants items from that kind's table. Each roll draws a number from 0 to
 * 100, finds the one band of a disjoint table that holds it, stores a result id in drop and calls
 * a Slot method, which counts the result's tier in Sort.itemscount and sets price. Item counts are
 * capped at 99, surplus items are refunded into bp at that price, and Bpchange on the camera's
 * Script runs once after all rolls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
 
public class Massiveopen : MonoBehaviour 
{   
    /// <summary>
    /// Heading text that Start sets to the name of the batch being opened.
    /// </summary>
    public Text main;
    /// <summary>
    /// The most recent roll in the range 0 to 100; each roll overwrites it.
    /// </summary>
    public float chance;
    /// <summary>
    /// cratenum is the crate kind, from 1 to 11, and amount is how many rolls Start makes. price is
    /// the tier value set by the last Slot call, and the 99 cap uses it to refund surplus items.
    /// </summary>
    public int cratenum, amount, price;
    /// <summary>
    /// Result id for each roll, indexed from 0: crates get negative ids and items get t+1, which is
    /// positive. It needs at least amount entries, because roll j writes drop[j-1].
    /// </summary>
    public int[] drop;
    public RectTransform contentrt;

    /// <summary>
    /// Crate counts and bp are updated before any roll is made. Every result is then written back
    /// one roll at a time, so Scenesave and PlayerPrefs match after each step.
    /// </summary>
    void Start()
    {
        // noti 34 selects the random-crate mode. The loop checks it again for each roll, to pick
        // between the crate table and the per-kind item tables.
        if(GameObject.Find("GameObject").GetComponent<Scenesave>().noti == 34)
        {
            // In this mode the roll count comes from amount2; the other mode reads amount.
            amount = Convert.ToInt32(GameObject.Find("GameObject").GetComponent<Scenesave>().amount2);
            main.text = "RANDOM CRATES";
            // This subtracts Scenesave's own price from bp, not this component's price field,
            // which only the Slot methods set.
            GameObject.Find("GameObject").GetComponent<Scenesave>().bp-=GameObject.Find("GameObject").GetComponent<Scenesave>().price;
            PlayerPrefs.SetInt("bp", GameObject.Find("GameObject").GetComponent<Scenesave>().bp);
            // Both crate totals grow by the number of crates about to be rolled, and each is saved
            // under its own key.
            GameObject.Find("GameObject").GetComponent<Scenesave>().quantityall+=amount;
            GameObject.Find("GameObject").GetComponent<Scenesave>().quantity+=amount;
            PlayerPrefs.SetInt("quantityall", GameObject.Find("GameObject").GetComponent<Scenesave>().quantityall);
            PlayerPrefs.SetInt("quantity", GameObject.Find("GameObject").GetComponent<Scenesave>().quantity);
        }
        else
        {
            amount = Convert.ToInt32(GameObject.Find("GameObject").GetComponent<Scenesave>().amount);
            // cratenum is copied into the field because each roll in the loop reads it to choose
            // its table.
            cratenum = GameObject.Find("GameObject").GetComponent<Scenesave>().cratenum;
            // The title checks are disjoint, so at most one of them sets main.text.
            if(cratenum == 1){main.text = "GAMESCOM CRATE";}
            if(cratenum == 2){main.text = "SURVIVOR CRATE";}
            if(cratenum == 3){main.text = "WANDERER CRATE";}
            if(cratenum == 4){main.text = "BIKER CRATE";}
            if(cratenum == 5){main.text = "DESPERADO CRATE";}
            if(cratenum == 6){main.text = "MILITIA CRATE";}
            if(cratenum == 7){main.text = "FEVER CRATE";}
            if(cratenum == 8){main.text = "RAIDER CRATE";}
            if(cratenum == 9){main.text = "TRIUMPH CRATE";}
            if(cratenum == 10){main.text = "EQUINOX CRATE";}
            if(cratenum == 11){main.text = "AVIATOR CRATE";}
            // Crate kinds start at 1 and c starts at 0. For example, opening 3 crates of kind 3
            // takes 3 from c[2] and saves the result under "c2". The random mode uses the same c
            // array and "c"+index keys when it grants crates.
            GameObject.Find("GameObject").GetComponent<Scenesave>().c[cratenum-1]-=amount;
            PlayerPrefs.SetInt("c"+(cratenum-1), GameObject.Find("GameObject").GetComponent<Scenesave>().c[cratenum-1]);
        }
        // j runs from 1 to amount, and drop[j-1] turns it into an index from 0. With amount 0 the
        // body never runs, so nothing is rolled.
        for(int j = 1; j < amount+1; j++)
        {
            // t starts at 0 on each roll. Every table below covers the whole range 0 to 100, so
            // the band that matches always overwrites it.
            int t = 0;
            // Unity's float Random.Range includes both ends, so 100 itself can be drawn. The last
            // band of every table accepts it.
            chance = UnityEngine.Random.Range(0f, 100f);
            // Here each band includes its lower edge: a roll of exactly 5 falls in the second
            // band. The item tables below do the opposite.
            if(GameObject.Find("GameObject").GetComponent<Scenesave>().noti == 34)
            {
                // Each band sets t, the crate index, and writes that crate's slot id into drop, as
                // Sort and Show map ids to c: crate index 0 is id -7. The widths add up to 100,
                // for example 5 + 7.5 + 7.5 + 7.5 + 5 + 7.5 + 5 + 7.5 + 12.5 + 15 + 20.
                if(chance >= 0f && chance < 5f){t=0; drop[j-1]=-7; Slot5();}
                if(chance >= 5f && chance < 12.5f){t=1; drop[j-1]=-3; Slot3();}
                if(chance >= 12.5f && chance < 20f){t=2; drop[j-1]=-4; Slot3();}
                if(chance >= 20f && chance < 27.5f){t=3; drop[j-1]=-5; Slot3();}
                if(chance >= 27.5f && chance < 32.5f){t=4; drop[j-1]=-6; Slot4();}
                if(chance >= 32.5f && chance < 40f){t=5; drop[j-1]=-1; Slot2();}
                if(chance >= 40f && chance < 45f){t=6; drop[j-1]=-8; Slot5();}
                if(chance >= 45f && chance < 52.5f){t=7; drop[j-1]=-2; Slot2();}
                if(chance >= 52.5f && chance < 65f){t=8; drop[j-1]=-9; Slot5();}
                if(chance >= 65f && chance < 80f){t=9; drop[j-1]=-10; Slot6();}
                if(chance >= 80f && chance <= 100f){t=10; drop[j-1]=-11; Slot6();}
                // The Slot call in the matched band has already counted the tier. Here c[t] gains
                // one crate of the rolled kind and is saved under "c"+t.
                GameObject.Find("GameObject").GetComponent<Scenesave>().c[t]++;
                PlayerPrefs.SetInt("c"+t, GameObject.Find("GameObject").GetComponent<Scenesave>().c[t]);
            }
            else
            {   
                // Kind 1 uses items 0 to 17. Each band includes its upper edge, and the first band
                // also accepts 0. Tiers: Slot2 80%, Slot3 16%, Slot4 3.2%, Slot5 0.64%, Slot6
                // 0.16%. Higher indexes fill the common low rolls. For example, a roll of 97.0
                // gives t=5 and calls Slot4, which sets price to 2500, and drop then gets 6.
                if(cratenum == 1)
                {
                    if(chance >= 0f && chance <= 15f){t=17; Slot2();}
                    if(chance > 15f && chance <= 30f){t=16; Slot2();}
                    if(chance > 30f && chance <= 40f){t=15; Slot2();}
                    if(chance > 40f && chance <= 50f){t=14; Slot2();}
                    if(chance > 50f && chance <= 60f){t=13; Slot2();}
                    if(chance > 60f && chance <= 70f){t=12; Slot2();}
                    if(chance > 70f && chance <= 75f){t=11; Slot2();}
                    if(chance > 75f && chance <= 80f){t=10; Slot2();}
                    if(chance > 80f && chance <= 84.5f){t=9;Slot3();}
                    if(chance > 84.5f && chance <= 89f){t=8;Slot3();}
                    if(chance > 89f && chance <= 93.5f){t=7;Slot3();}
                    if(chance > 93.5f && chance <= 96f){t=6;Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=5; Slot4();}
                    if(chance > 97.3f && chance <= 98.6f){t=4; Slot4();}
                    if(chance > 98.6f && chance <= 99.2f){t=3; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=2; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=1; Slot5();}
                    if(chance > 99.84f && chance <= 100f){t=0; Slot6();}
                }
                // Kind 2 uses items 18 to 43 over seven tiers, Slot0 through Slot6, with shares of
                // 80, 16, 3.2, 0.64, 0.13, 0.02 and 0.01 percent. The rarest item, 18, needs a
                // roll above 99.99.
                if(cratenum == 2)
                {
                    if(chance >= 0f && chance <= 15f){t=43; Slot0();}
                    if(chance > 15f && chance <= 30f){t=42; Slot0();}
                    if(chance > 30f && chance <= 40f){t=41; Slot0();}
                    if(chance > 40f && chance <= 50f){t=40; Slot0();}
                    if(chance > 50f && chance <= 60f){t=39; Slot0();}
                    if(chance > 60f && chance <= 70f){t=38; Slot0();}
                    if(chance > 70f && chance <= 75f){t=37; Slot0();}
                    if(chance > 75f && chance <= 80f){t=36; Slot0();}
                    if(chance > 80f && chance <= 84.5f){t=35; Slot1();}
                    if(chance > 84.5f && chance <= 89f){t=34; Slot1();}
                    if(chance > 89f && chance <= 93.5f){t=33; Slot1();}
                    if(chance > 93.5f && chance <= 96f){t=32; Slot1();}
                    if(chance > 96f && chance <= 97.2f){t=31; Slot2();}
                    if(chance > 97.2f && chance <= 98.4f){t=30; Slot2();}
                    if(chance > 98.4f && chance <= 98.8f){t=29; Slot2();}
                    if(chance > 98.8f && chance <= 99.2f){t=28; Slot2();}
                    if(chance > 99.2f && chance <= 99.46f){t=27; Slot3();}
                    if(chance > 99.46f && chance <= 99.72f){t=26; Slot3();}
                    if(chance > 99.72f && chance <= 99.78f){t=25; Slot3();}
                    if(chance > 99.78f && chance <= 99.84f){t=24; Slot3();}
                    if(chance > 99.84f && chance <= 99.89f){t=23; Slot4();}
                    if(chance > 99.89f && chance <= 99.94f){t=22; Slot4();}
                    if(chance > 99.94f && chance <= 99.97f){t=21; Slot4();}
                    if(chance > 99.97f && chance <= 99.98f){t=20; Slot5();}
                    if(chance > 99.98f && chance <= 99.99f){t=19; Slot5();}
                    if(chance > 99.99f && chance <= 100f){t=18; Slot6();}
                }
                // Kind 3 uses the same band edges and tiers as kind 2, with items 44 to 69 in the
                // same order.
                if(cratenum == 3)
                {
                    if(chance >= 0f && chance <= 15f){t=69; Slot0();}
                    if(chance > 15f && chance <= 30f){t=68; Slot0();}
                    if(chance > 30f && chance <= 40f){t=67; Slot0();}
                    if(chance > 40f && chance <= 50f){t=66; Slot0();}
                    if(chance > 50f && chance <= 60f){t=65; Slot0();}
                    if(chance > 60f && chance <= 70f){t=64; Slot0();}
                    if(chance > 70f && chance <= 75f){t=63; Slot0();}
                    if(chance > 75f && chance <= 80f){t=62; Slot0();}
                    if(chance > 80f && chance <= 84.5f){t=61; Slot1();}
                    if(chance > 84.5f && chance <= 89f){t=60; Slot1();}
                    if(chance > 89f && chance <= 93.5f){t=59; Slot1();}
                    if(chance > 93.5f && chance <= 96f){t=58; Slot1();}
                    if(chance > 96f && chance <= 97.2f){t=57; Slot2();}
                    if(chance > 97.2f && chance <= 98.4f){t=56; Slot2();}
                    if(chance > 98.4f && chance <= 98.8f){t=55; Slot2();}
                    if(chance > 98.8f && chance <= 99.2f){t=54; Slot2();}
                    if(chance > 99.2f && chance <= 99.46f){t=53; Slot3();}
                    if(chance > 99.46f && chance <= 99.72f){t=52; Slot3();}
                    if(chance > 99.72f && chance <= 99.78f){t=51; Slot3();}
                    if(chance > 99.78f && chance <= 99.84f){t=50; Slot3();}
                    if(chance > 99.84f && chance <= 99.89f){t=49; Slot4();}
                    if(chance > 99.89f && chance <= 99.94f){t=48; Slot4();}
                    if(chance > 99.94f && chance <= 99.97f){t=47; Slot4();}
                    if(chance > 99.97f && chance <= 99.98f){t=46; Slot5();}
                    if(chance > 99.98f && chance <= 99.99f){t=45; Slot5();}
                    if(chance > 99.99f && chance <= 100f){t=44; Slot6();}
                }
                // Kind 4 uses the same band edges and tiers as kind 2, with items 70 to 95.
                if(cratenum == 4)
                {
                    if(chance >= 0f && chance <= 15f){t=95; Slot0();}
                    if(chance > 15f && chance <= 30f){t=94; Slot0();}
                    if(chance > 30f && chance <= 40f){t=93; Slot0();}
                    if(chance > 40f && chance <= 50f){t=92; Slot0();}
                    if(chance > 50f && chance <= 60f){t=91; Slot0();}
                    if(chance > 60f && chance <= 70f){t=90; Slot0();}
                    if(chance > 70f && chance <= 75f){t=89; Slot0();}
                    if(chance > 75f && chance <= 80f){t=88; Slot0();}
                    if(chance > 80f && chance <= 84.5f){t=87; Slot1();}
                    if(chance > 84.5f && chance <= 89f){t=86; Slot1();}
                    if(chance > 89f && chance <= 93.5f){t=85; Slot1();}
                    if(chance > 93.5f && chance <= 96f){t=84; Slot1();}
                    if(chance > 96f && chance <= 97.2f){t=83; Slot2();}
                    if(chance > 97.2f && chance <= 98.4f){t=82; Slot2();}
                    if(chance > 98.4f && chance <= 98.8f){t=81; Slot2();}
                    if(chance > 98.8f && chance <= 99.2f){t=80; Slot2();}
                    if(chance > 99.2f && chance <= 99.46f){t=79; Slot3();}
                    if(chance > 99.46f && chance <= 99.72f){t=78; Slot3();}
                    if(chance > 99.72f && chance <= 99.78f){t=77; Slot3();}
                    if(chance > 99.78f && chance <= 99.84f){t=76; Slot3();}
                    if(chance > 99.84f && chance <= 99.89f){t=75; Slot4();}
                    if(chance > 99.89f && chance <= 99.94f){t=74; Slot4();}
                    if(chance > 99.94f && chance <= 99.97f){t=73; Slot4();}
                    if(chance > 99.97f && chance <= 99.98f){t=72; Slot5();}
                    if(chance > 99.98f && chance <= 99.99f){t=71; Slot5();}
                    if(chance > 99.99f && chance <= 100f){t=70; Slot6();}
                }
                // Kind 5 uses items 96 to 117, and its bands have uneven widths inside each tier.
                // Tiers: Slot2 71.5%, Slot3 24.5%, Slot4 3.2%, Slot5 0.64%, Slot6 0.16%. For
                // example, a roll of 30 falls above 29.5 and gives t=112.
                if(cratenum == 5)
                {
                    if(chance >= 0f && chance <= 4.5f){t=117; Slot2();}
                    if(chance > 4.5f && chance <= 12f){t=116; Slot2();}
                    if(chance > 12f && chance <= 19.5f){t=115; Slot2();}
                    if(chance > 19.5f && chance <= 24.5f){t=114; Slot2();}
                    if(chance > 24.5f && chance <= 29.5f){t=113; Slot2();}
                    if(chance > 29.5f && chance <= 37.5f){t=112; Slot2();}
                    if(chance > 37.5f && chance <= 44.5f){t=111; Slot2();}
                    if(chance > 44.5f && chance <= 51.5f){t=110; Slot2();}
                    if(chance > 51.5f && chance <= 56.5f){t=109; Slot2();}
                    if(chance > 56.5f && chance <= 64f){t=108; Slot2();}
                    if(chance > 64f && chance <= 71.5f){t=107; Slot2();}
                    if(chance > 71.5f && chance <= 79.5f){t=106; Slot3();}
                    if(chance > 79.5f && chance <= 84.5f){t=105; Slot3();}
                    if(chance > 84.5f && chance <= 89f){t=104; Slot3();}
                    if(chance > 89f && chance <= 91.5f){t=103; Slot3();}
                    if(chance > 91.5f && chance <= 96f){t=102; Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=101; Slot4();}
                    if(chance > 97.3f && chance <= 97.9f){t=100; Slot4();}
                    if(chance > 97.9f && chance <= 99.2f){t=99; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=98; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=97; Slot5();}
                    if(chance > 99.84f && chance <= 100f){t=96; Slot6();}
                }
                // Kind 6 uses items 118 to 136 over Slot0 through Slot6, with shares of 80, 16,
                // 3.2, 0.64, 0.128, 0.0256 and 0.0064 percent. For example, a roll of 99.97 is
                // above 99.968 and gives t=120 with Slot5.
                if(cratenum == 6)
                {
                    if(chance >= 0f && chance <= 20f){t=136; Slot0();}
                    if(chance > 20f && chance <= 40f){t=135; Slot0();}
                    if(chance > 40f && chance <= 60f){t=134; Slot0();}
                    if(chance > 60f && chance <= 80f){t=133; Slot0();}
                    if(chance > 80f && chance <= 86.5f){t=132; Slot1();}
                    if(chance > 86.5f && chance <= 93f){t=131; Slot1();}
                    if(chance > 93f && chance <= 96f){t=130; Slot1();}
                    if(chance > 96f && chance <= 97.4f){t=129; Slot2();}
                    if(chance > 97.4f && chance <= 98.8f){t=128; Slot2();}
                    if(chance > 98.8f && chance <= 99.2f){t=127; Slot2();}
                    if(chance > 99.2f && chance <= 99.48f){t=126; Slot3();}
                    if(chance > 99.48f && chance <= 99.76f){t=125; Slot3();}
                    if(chance > 99.76f && chance <= 99.84f){t=124; Slot3();}
                    if(chance > 99.84f && chance <= 99.89f){t=123; Slot4();}
                    if(chance > 99.89f && chance <= 99.94f){t=122; Slot4();}
                    if(chance > 99.94f && chance <= 99.968f){t=121; Slot4();}
                    if(chance > 99.968f && chance <= 99.9808f){t=120; Slot5();}
                    if(chance > 99.9808f && chance <= 99.9936f){t=119; Slot5();}
                    if(chance > 99.9936f && chance <= 100f){t=118; Slot6();}
                }
                // Kind 7 uses the same band edges and tiers as kind 1, with items 137 to 154.
                if(cratenum == 7)
                {
                    if(chance >= 0f && chance <= 15f){t=154; Slot2();}
                    if(chance > 15f && chance <= 30f){t=153; Slot2();}
                    if(chance > 30f && chance <= 40f){t=152; Slot2();}
                    if(chance > 40f && chance <= 50f){t=151; Slot2();}
                    if(chance > 50f && chance <= 60f){t=150; Slot2();}
                    if(chance > 60f && chance <= 70f){t=149; Slot2();}
                    if(chance > 70f && chance <= 75f){t=148; Slot2();}
                    if(chance > 75f && chance <= 80f){t=147; Slot2();}
                    if(chance > 80f && chance <= 84.5f){t=146; Slot3();}
                    if(chance > 84.5f && chance <= 89f){t=145; Slot3();}
                    if(chance > 89f && chance <= 93.5f){t=144; Slot3();}
                    if(chance > 93.5f && chance <= 96f){t=143; Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=142; Slot4();}
                    if(chance > 97.3f && chance <= 98.6f){t=141; Slot4();}
                    if(chance > 98.6f && chance <= 99.2f){t=140; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=139; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=138; Slot5();}
                    if(chance > 99.84f && chance <= 100f){t=137; Slot6();}
                }
                // Kind 8 uses items 155 to 173. Its lowest tier is Slot1 at 96%, then Slot2 3.2%,
                // Slot3 0.64%, Slot4 0.128%, Slot5 0.0256% and Slot6 0.0064%. Band widths differ
                // inside a tier: item 168 covers 3 points and item 169 covers 6.5.
                if(cratenum == 8)
                {
                    if(chance >= 0f && chance <= 20f){t=173; Slot1();}
                    if(chance > 20f && chance <= 40f){t=172; Slot1();}
                    if(chance > 40f && chance <= 60f){t=171; Slot1();}
                    if(chance > 60f && chance <= 80f){t=170; Slot1();}
                    if(chance > 80f && chance <= 86.5f){t=169; Slot1();}
                    if(chance > 86.5f && chance <= 89.5f){t=168; Slot1();}
                    if(chance > 89.5f && chance <= 96f){t=167; Slot1();}
                    if(chance > 96f && chance <= 97.4f){t=166; Slot2();}
                    if(chance > 97.4f && chance <= 98.8f){t=165; Slot2();}
                    if(chance > 98.8f && chance <= 99.2f){t=164; Slot2();}
                    if(chance > 99.2f && chance <= 99.48f){t=163; Slot3();}
                    if(chance > 99.48f && chance <= 99.56f){t=162; Slot3();}
                    if(chance > 99.56f && chance <= 99.84f){t=161; Slot3();}
                    if(chance > 99.84f && chance <= 99.89f){t=160; Slot4();}
                    if(chance > 99.89f && chance <= 99.918f){t=159; Slot4();}
                    if(chance > 99.918f && chance <= 99.968f){t=158; Slot4();}
                    if(chance > 99.968f && chance <= 99.9808f){t=157; Slot5();}
                    if(chance > 99.9808f && chance <= 99.9936f){t=156; Slot5();}
                    if(chance > 99.9936f && chance <= 100f){t=155; Slot6();}
                }
                // Kind 9 uses the same band edges and tiers as kind 1, with items 174 to 191.
                if(cratenum == 9)
                {
                    if(chance >= 0f && chance <= 15f){t=191; Slot2();}
                    if(chance > 15f && chance <= 30f){t=190; Slot2();}
                    if(chance > 30f && chance <= 40f){t=189; Slot2();}
                    if(chance > 40f && chance <= 50f){t=188; Slot2();}
                    if(chance > 50f && chance <= 60f){t=187; Slot2();}
                    if(chance > 60f && chance <= 70f){t=186; Slot2();}
                    if(chance > 70f && chance <= 75f){t=185; Slot2();}
                    if(chance > 75f && chance <= 80f){t=184; Slot2();}
                    if(chance > 80f && chance <= 84.5f){t=183; Slot3();}
                    if(chance > 84.5f && chance <= 89f){t=182; Slot3();}
                    if(chance > 89f && chance <= 93.5f){t=181; Slot3();}
                    if(chance > 93.5f && chance <= 96f){t=180; Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=179; Slot4();}
                    if(chance > 97.3f && chance <= 98.6f){t=178; Slot4();}
                    if(chance > 98.6f && chance <= 99.2f){t=177; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=176; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=175; Slot5();}
                    if(chance > 99.84f && chance <= 100f){t=174; Slot6();}
                }
                // Kind 10 uses items 192 to 205, and it is the only table that reaches Slot7.
                // Tiers: Slot2 80%, Slot3 16%, Slot4 3.2%, Slot5 0.64%, Slot6 0.1591%, and Slot7
                // only on rolls above 99.9991.
                if(cratenum == 10)
                {
                    if(chance >= 0f && chance <= 20f){t=205; Slot2();}
                    if(chance > 20f && chance <= 40f){t=204; Slot2();}
                    if(chance > 40f && chance <= 60f){t=203; Slot2();}
                    if(chance > 60f && chance <= 80f){t=202; Slot2();}
                    if(chance > 80f && chance <= 86.5f){t=201; Slot3();}
                    if(chance > 86.5f && chance <= 93f){t=200; Slot3();}
                    if(chance > 93f && chance <= 96f){t=199; Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=198; Slot4();}
                    if(chance > 97.3f && chance <= 98.6f){t=197; Slot4();}
                    if(chance > 98.6f && chance <= 99.2f){t=196; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=195; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=194; Slot5();}
                    if(chance > 99.84f && chance <= 99.9991f){t=193; Slot6();}
                    if(chance > 99.9991f && chance <= 100f){t=192; Slot7();}
                }
                // Kind 11 uses items 206 to 220. Tiers: Slot2 80%, Slot3 16%, Slot4 3.2%, Slot5
                // 0.64%, Slot6 0.16%.
                if(cratenum == 11)
                {
                    if(chance >= 0f && chance <= 20f){t=220; Slot2();}
                    if(chance > 20f && chance <= 40f){t=219; Slot2();}
                    if(chance > 40f && chance <= 60f){t=218; Slot2();}
                    if(chance > 60f && chance <= 70f){t=217; Slot2();}
                    if(chance > 70f && chance <= 80f){t=216; Slot2();}
                    if(chance > 80f && chance <= 84.5f){t=215; Slot3();}
                    if(chance > 84.5f && chance <= 89f){t=214; Slot3();}
                    if(chance > 89f && chance <= 93.5f){t=213; Slot3();}
                    if(chance > 93.5f && chance <= 96f){t=212; Slot3();}
                    if(chance > 96f && chance <= 97.3f){t=211; Slot4();}
                    if(chance > 97.3f && chance <= 98.6f){t=210; Slot4();}
                    if(chance > 98.6f && chance <= 99.2f){t=209; Slot4();}
                    if(chance > 99.2f && chance <= 99.52f){t=208; Slot5();}
                    if(chance > 99.52f && chance <= 99.84f){t=207; Slot5();}
                    if(chance > 99.84f && chance <= 100f){t=206; Slot6();}
                }
                // Adding 1 makes item ids start at 1, so item 0 is stored as 1. Item ids stay
                // positive, apart from the negative crate ids of the random mode.
                drop[j-1]=t+1;
                // i holds one count per item index. t can reach 220, so i needs at least 221
                // entries.
                GameObject.Find("GameObject").GetComponent<Scenesave>().i[t]++;
                // The count is written to PlayerPrefs after the 99 cap is applied, so the stored
                // value never exceeds 99 and a surplus is refunded only once.
                if(GameObject.Find("GameObject").GetComponent<Scenesave>().i[t]>99)
                {
                    // price is the tier value set by this roll's Slot call. For example, a Slot4
                    // item whose count rises from 99 to 100 adds (100-99)*2500 = 2500 to bp, and
                    // the count goes back to 99.
                    GameObject.Find("GameObject").GetComponent<Scenesave>().bp+=(GameObject.Find("GameObject").GetComponent<Scenesave>().i[t]-99)*price;
                    GameObject.Find("GameObject").GetComponent<Scenesave>().i[t]=99;
                }
                PlayerPrefs.SetInt("items"+t, GameObject.Find("GameObject").GetComponent<Scenesave>().i[t]);
            }
        }
        // Bpchange runs once, after the crate charge and every refund have been applied to bp.
        GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
    }
    /// <summary>
    /// Slot0, Slot1 and Slot2 all count into itemscount[0] and differ only in price: 25, 50 or 100.
    /// </summary>
    public void Slot0(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[0]++; price=25;}
    public void Slot1(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[0]++; price=50;}
    public void Slot2(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[0]++; price=100;}
    /// <summary>
    /// Each tier from Slot3 up has its own itemscount entry, and its price is the amount refunded
    /// per surplus item: Slot3 is entry 1 at 500.
    /// </summary>
    public void Slot3(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[1]++; price=500;}
    /// <summary>
    /// Tier entry 2, with a price of 2500.
    /// </summary>
    public void Slot4(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[2]++; price=2500;}
    /// <summary>
    /// Tier entry 3, with a price of 10000.
    /// </summary>
    public void Slot5(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[3]++; price=10000;}
    /// <summary>
    /// Tier entry 4, with a price of 50000. Every item table ends in this tier except kind 10,
    /// whose top band uses Slot7.
    /// </summary>
    public void Slot6(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[4]++; price=50000;}
    /// <summary>
    /// Tier entry 5, with a price of 1000000. Only kind 10's top band calls it.
    /// </summary>
    public void Slot7(){GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[5]++; price=1000000;}
}
