/*
 * Reacts to the character controller touching tagged scene objects, and holds small helpers that
 * show or hide named accessory meshes and run timed sound and effect sequences. The hit handler
 * tests the touched object's tag against a long series of independent checks. Pickups destroy the
 * object, raise counters such as money, play, health or food, then call hack_save. Most menu flags
 * are set true for their own tag and false for every other tag, so only the menu of the latest
 * touched object stays raised. Several coroutines clear a boolean guard on entry and restore it
 * after a wait, so calls arriving during that wait do nothing.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class Moy_live : MonoBehaviour
{
    /// <summary>
    /// Returns an iterator: every tag check below runs in the first step, then it yields a wait of
    /// wait_collision seconds before reopening the gate. The checks are separate if statements, not
    /// an else chain, so all of them are evaluated for each hit. Checks not tied to a tag, such as
    /// the ball distance and the money thresholds, apply whatever was touched.
    /// </summary>
    public virtual IEnumerator OnControllerColliderHit(ControllerColliderHit hit)
    {
        // Throttle gate: it is cleared at once and set again only after the wait at the end, so
        // hits reported during that interval skip the whole body. Without it, every reported hit
        // against the same object would repeat its reward or purchase.
        if (one_on_controller_Hit == true)
        {
            one_on_controller_Hit = false;
            // The need_level tags only set message, built with Boo runtime string concatenation;
            // tag need_level_3 yields I_NEED followed by " LEVEL 3". A level tag not listed here
            // leaves message unchanged.
            if (hit.gameObject.tag == "need_level_1") message = RuntimeServices.op_Addition(I_NEED, " LEVEL 1");
            if (hit.gameObject.tag == "need_level_2") message = RuntimeServices.op_Addition(I_NEED, " LEVEL 2");
            if (hit.gameObject.tag == "need_level_3") message = RuntimeServices.op_Addition(I_NEED, " LEVEL 3");
            if (hit.gameObject.tag == "need_level_5") message = RuntimeServices.op_Addition(I_NEED, " LEVEL 5");
            if (hit.gameObject.tag == "need_level_8") message = RuntimeServices.op_Addition(I_NEED, " LEVEL 8");
            // menu_buy_me is an int flag: 1 only while the latest processed hit was need_full, 0
            // after any other hit.
            if (hit.gameObject.tag == "need_full") menu_buy_me = 1; else menu_buy_me = 0;
            // menu_secret becomes "menu" only when the tag is secret and pou_password equals the
            // compared string. With the secret tag and any other password it keeps its previous
            // value, and every other tag sets it to the string "null", not a null reference.
            if (hit.gameObject.tag == "secret")
            {
                if (pou_password == "admin")
                {
                    menu_secret = "menu";
                }
            }
            else
            {
                menu_secret = "null";
            }
            if (hit.gameObject.tag == "dynia")
            {
                // Pickups destroy the touched object first, so it cannot be collected again once
                // the throttle reopens; hack_save is called after the counters change.
                UnityEngine.Object.Destroy(hit.gameObject);
                play += 7;
                money += 11;
                StartCoroutine_Auto(say_to_me("wow.wav"));
                hack_save();
            }

            if (hit.gameObject.tag == "basen")
            {
                // play_add(1, 3) is started as a separate coroutine and not awaited. Setting
                // mainTexture to null on Brzuch and Glowa removes the shit_texture that one_shit
                // puts on the same two materials.
                StartCoroutine_Auto(play_add(1, 3));
                UnityEngine.Debug.Log("basen +1/3");
                UnityEngine.GameObject.Find("Brzuch").GetComponent <Renderer> ().material.mainTexture = null;
                UnityEngine.GameObject.Find("Glowa").GetComponent <Renderer> ().material.mainTexture = null;
            }
            if (hit.gameObject.tag == "money")
            {
                // Unlike the other pickups this one destroys through hit.collider.gameObject, and
                // it also counts the pickup in find_coin besides the money and play rewards.
                UnityEngine.Object.Destroy(hit.collider.gameObject);
                find_coin++;
                UnityEngine.Debug.Log("money+7");
                money += 7;
                StartCoroutine_Auto(play_sound(gold));
                play += 5;
                StartCoroutine_Auto(say_to_me("money.wav"));
                hack_save();
            }

            if (hit.gameObject.tag == "perla")
            {
                UnityEngine.Object.Destroy(hit.gameObject);
                StartCoroutine_Auto(say_to_me("wow.wav"));
                money += 25;
                play += 10;
                UnityEngine.Debug.Log("money+25/play+10");
                hack_save();
            }

            if (hit.gameObject.tag == "magic_box")
            {
                // The magic box needs internet to equal 1; any other value only sets message to
                // INTERNET_NEED and leaves the box in place.
                if (internet == 1)
                {
                    // Once-a-day rule: only the Day value of TimeNow is compared with
                    // wczoraj_magic_box, which is then also written to PlayerPrefs under the same
                    // key. Example: after opening a box when Day is 14, another touch while Day is
                    // still 14 only shows ONLY_ONCE_DAY.
                    if (TimeNow.Day == wczoraj_magic_box) message = ONLY_ONCE_DAY; else
                    {
                        wczoraj_magic_box = TimeNow.Day;
                        PlayerPrefs.SetInt("wczoraj_magic_box", TimeNow.Day);
                        UnityEngine.Object.Destroy(hit.gameObject);
                        // The int overload of Random.Range excludes its maximum, so the roll is 1
                        // to 6 and exactly one of the six branches below runs. The same rule gives
                        // money 20 to 99, pizza 1 or 2, eggs 3 to 5, and sandwiches or burgers 2
                        // or 3.
                        int random_magic_box = UnityEngine.Random.Range(1, 7);
                        if (random_magic_box == 1)
                        {
                            int random_money = UnityEngine.Random.Range(20, 100);
                            money += random_money;
                            hack_save();
                            // The reward text is built by concatenation: a roll of 42 gives "+42 "
                            // followed by MONEY.
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_money), " "), MONEY);
                            StartCoroutine_Auto(say_to_me("money.wav"));
                        }
                        if (random_magic_box == 2)
                        {
                            int random_pizza = UnityEngine.Random.Range(1, 3);
                            fridge_pizza += random_pizza;
                            hack_save();
                            StartCoroutine_Auto(say_to_me("wow.wav"));
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_pizza), " pizza");
                        }
                        if (random_magic_box == 3)
                        {
                            int random_egg = UnityEngine.Random.Range(3, 6);
                            fridge_egg += random_egg;
                            hack_save();
                            StartCoroutine_Auto(say_to_me("wow.wav"));
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_egg), " "), EGG);
                        }
                        if (random_magic_box == 4)
                        {
                            int random_sandwich = UnityEngine.Random.Range(2, 4);
                            fridge_sandwich += random_sandwich;
                            hack_save();
                            StartCoroutine_Auto(say_to_me("wow.wav"));
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_sandwich), " "), SANDWICH);
                        }
                        if (random_magic_box == 5)
                        {
                            int random_burger = UnityEngine.Random.Range(2, 4);
                            fridge_burger += random_burger;
                            hack_save();
                            StartCoroutine_Auto(say_to_me("wow.wav"));
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_burger), " "), BURGER);
                        }
                        if (random_magic_box == 6)
                        {
                            // Range(1, 2) can only return 1, so this branch always adds exactly
                            // one chocolate.
                            int random_chocolate = UnityEngine.Random.Range(1, 2);
                            fridge_chocolate += random_chocolate;
                            hack_save();
                            StartCoroutine_Auto(say_to_me("wow.wav"));
                            message = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", random_chocolate), " "), CHOCOLATE);
                        }
                    }
                }
                else
                {
                    // The box object is not destroyed on this path, so it can be touched again
                    // once the connection value changes.
                    message = INTERNET_NEED;
                }
            }
            if (hit.gameObject.tag == "kapusta")
            {
                UnityEngine.Object.Destroy(hit.gameObject);
                money += 12;
                StartCoroutine_Auto(play_sound(gold));
                // Health rises by one with no upper limit checked here.
                health++;
                hack_save();
            }

            if (hit.gameObject.tag == "krecik")
            {
                UnityEngine.Object.Destroy(hit.gameObject);
                // krecik_found keeps a count of these pickups alongside the money and play
                // rewards.
                krecik_found++;
                money += 6;
                play += 8;
                hack_save();
                StartCoroutine_Auto(say_to_me("stupid.wav"));
            }

            // Food requires money above 1 but deducts nothing. With money at 0 or 1 the Food
            // object is neither destroyed nor counted.
            if (money > 1)
            {
                if (hit.gameObject.tag == "Food")
                {
                    UnityEngine.Object.Destroy(hit.gameObject);
                    food++;
                    hack_save();
                }
            }

            // Food2 costs 40 but requires money strictly above 40, so money 41 ends at 1 while
            // exactly 40 cannot buy. The object is not destroyed, so touching it again after the
            // throttle reopens buys again.
            if (money > 40)
            {
                if (hit.gameObject.tag == "Food2")
                {
                    food += 20;
                    money -= 40;
                    StartCoroutine_Auto(play_sound(cash_register));
                    hack_save();
                }
            }

            if (hit.gameObject.tag == "Play")
            {
                UnityEngine.Object.Destroy(hit.gameObject);
                play++;
                hack_save();
            }

            // speak() runs as a separate coroutine. The shop flags below follow the menu pattern:
            // each is true only when the latest processed hit carries its tag.
            if (hit.gameObject.tag == "say") StartCoroutine_Auto(speak());
            if (hit.gameObject.tag == "egg") menu_shop_egg = true; else menu_shop_egg = false;
            if (hit.gameObject.tag == "health10") menu_shop_health10 = true; else menu_shop_health10 = false;
            if (hit.gameObject.tag == "health25") menu_shop_health25 = true; else menu_shop_health25 = false;
            if (hit.gameObject.tag == "health50") menu_shop_health50 = true; else menu_shop_health50 = false;
            if (hit.gameObject.tag == "burger") menu_shop_burger = true; else menu_shop_burger = false;
            if (hit.gameObject.tag == "sandwich") menu_shop_sandwich = true; else menu_shop_sandwich = false;
            if (hit.gameObject.tag == "pizza") menu_shop_pizza = true; else menu_shop_pizza = false;
            if (hit.gameObject.tag == "chocolate") menu_shop_chocolate = true; else menu_shop_chocolate = false;
            // Each wallpaper tag sets the texture from the matching wallpaperN field and sets
            // wallpaper_nr to N. Unlike the shop flags, menu_shop_wallpaper has no else branch
            // here, so touching any other object leaves it true.
            if (hit.gameObject.tag == "wallpaper1")
            {
                wallpaper = wallpaper1;
                wallpaper_nr = 1;
                UnityEngine.Debug.Log("wallpaper1");
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper2")
            {
                wallpaper = wallpaper2;
                wallpaper_nr = 2;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper3")
            {
                wallpaper = wallpaper3;
                wallpaper_nr = 3;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper4")
            {
                wallpaper = wallpaper4;
                wallpaper_nr = 4;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper5")
            {
                wallpaper = wallpaper5;
                wallpaper_nr = 5;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper6")
            {
                wallpaper = wallpaper6;
                wallpaper_nr = 6;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper7")
            {
                wallpaper = wallpaper7;
                wallpaper_nr = 7;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper8")
            {
                wallpaper = wallpaper8;
                wallpaper_nr = 8;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper9")
            {
                wallpaper = wallpaper9;
                wallpaper_nr = 9;
                menu_shop_wallpaper = true;
            }

            if (hit.gameObject.tag == "wallpaper10")
            {
                wallpaper = wallpaper10;
                wallpaper_nr = 10;
                menu_shop_wallpaper = true;
            }

            // This check does not look at the tag: whenever distance_ball is below 1.35 at hit
            // time, the ball is pushed if energy is above 20; otherwise SayNo runs. The force
            // points from Pou toward the ball and grows with their distance: a ball 0.5 to the
            // right of Pou gets 0.5 * ball_kick along x.
            if (!(distance_ball >= 1.35f))
            {
                if (energy > 20)
                {
                    ball.GetComponent <Rigidbody> ().AddForce((ball.transform.position - Pou.transform.position) * ball_kick);
                    StartCoroutine_Auto(OneSound(basket_sound, 1, 1));
                    StartCoroutine_Auto(play_add(3, 1));
                }
                else
                {
                    StartCoroutine_Auto(SayNo());
                }
            }

            if (hit.gameObject.tag == "lezak")
            {
                // Resting here is refused only when energy and play are both exactly 100.
                // Otherwise energy_add and play_add start, both eyes get the given Y scale through
                // SetScaleY, and the Zzz renderer turns on.
                if (energy == 100 && play == 100)
                {
                    StartCoroutine_Auto(SayNo());
                    sleep_now = false;
                }
                else
                {
                    StartCoroutine_Auto(energy_add(1, 6));
                    StartCoroutine_Auto(play_add(1, 7));
                    SetScaleY(Oko1.transform, 0.088487f);
                    SetScaleY(Oko2.transform, 0.088487f);
                    Zzz.GetComponent <Renderer> ().enabled = true;
                }
            }
            else
            {
                // Any hit that is not lezak clears sleep_now here; the bed check below can set it
                // again in the same pass.
                sleep_now = false;
            }
            // This block must stay after the lezak block: its else branch also runs for lezak
            // hits, and the tag test there keeps it from hiding the Zzz just shown, while
            // sleep_now and puniam are still reset. The bed sets puniam to 1 and sleep_now true
            // unless energy is already 100.
            if (hit.gameObject.tag == "bed")
            {
                if (energy == 100) StartCoroutine_Auto(SayNo());
                else
                {
                    StartCoroutine_Auto(energy_add(1, 5));
                    puniam = 1;
                    Zzz.GetComponent <Renderer> ().enabled = true;
                    sleep_now = true;
                }
            }
            else
            {
                if (hit.gameObject.tag != "lezak") Zzz.GetComponent <Renderer> ().enabled = false;
                sleep_now = false;
                puniam = 0;
            }
            // Every processed hit calls exactly one of Adds_Hide and Adds_Show: the former only
            // for the shit tag, the latter for every other tag.
            if (hit.gameObject.tag == "shit")
            {
                menu_shit = true;
                Adds_Hide();
            }
            else
            {
                menu_shit = false;
                Adds_Show();
            }
            // The remaining blocks share one rule: each menu flag is true only while the latest
            // processed hit carries its tag, so touching a different object closes the previous
            // menu.
            if (hit.gameObject.tag == "fridge")
            {
                menu_fridge = true;
            }
            else
            {
                menu_fridge = false;
            }
            if (hit.gameObject.tag == "tv")
            {
                menu_tv = true;
            }
            else
            {
                menu_tv = false;
            }
            if (hit.gameObject.tag == "red_button")
            {
                menu_red_button = true;
            }
            else
            {
                menu_red_button = false;
            }
            if (hit.gameObject.tag == "potaty_vs_shit")
            {
                menu_potaty_vs_shit = true;
            }
            else
            {
                menu_potaty_vs_shit = false;
            }
            if (hit.gameObject.tag == "minigame")
            {
                menu_flappy = true;
            }
            else
            {
                menu_flappy = false;
            }
            if (hit.gameObject.tag == "pc")
            {
                menu_game = true;
            }
            else
            {
                menu_game = false;
            }
            if (hit.gameObject.tag == "szafa")
            {
                menu_szafa = true;
            }
            else
            {
                menu_szafa = false;
            }
            if (hit.gameObject.tag == "health")
            {
                menu_health = true;
            }
            else
            {
                menu_health = false;
            }
            if (hit.gameObject.tag == "shop")
            {
                menu_shop = true;
            }
            else
            {
                menu_shop = false;
            }
            if (hit.gameObject.tag == "school")
            {
                // The school tag also clears menu_name, which no other block here touches.
                menu_school = true;
                menu_name = false;
            }
            else
            {
                menu_school = false;
            }
            if (hit.gameObject.tag == "hifi")
            {
                menu_hifi = true;
            }
            else
            {
                menu_hifi = false;
            }
            if (hit.gameObject.tag == "matma")
            {
                menu_matma = true;
            }
            else
            {
                menu_matma = false;
            }
            if (hit.gameObject.tag == "wlacznik")
            {
                menu_wlacznik = true;
            }
            else
            {
                menu_wlacznik = false;
            }
            // The gate reopens only after this wait, so wait_collision sets the minimum spacing
            // between processed hits.
            yield return new WaitForSeconds(wait_collision);
            one_on_controller_Hit = true;
        }
    }

    /// <summary>
    /// The accessory toggles look up each part by name with GameObject.Find on every call. Find
    /// returns null for a missing or inactive object, and calling GetComponent on that null throws
    /// a NullReferenceException. This hat and its off method touch three parts.
    /// </summary>
    public virtual void czapka_on()
    {
        UnityEngine.GameObject.Find("Czapka1-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka1-2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka1-3").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka_off()
    {
        UnityEngine.GameObject.Find("Czapka1-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka1-2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka1-3").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka2_on()
    {
        UnityEngine.GameObject.Find("Czapka2-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka2-2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka2-3").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka2_off()
    {
        UnityEngine.GameObject.Find("Czapka2-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka2-2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka2-3").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka3_on()
    {
        UnityEngine.GameObject.Find("Czapka3-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka3-2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka3-3").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka3_off()
    {
        UnityEngine.GameObject.Find("Czapka3-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka3-2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka3-3").GetComponent <Renderer> ().enabled = false;
    }

    /// <summary>
    /// From this hat through czapka9, each set has two parts; czapka10 has three again.
    /// </summary>
    public virtual void czapka4_on()
    {
        UnityEngine.GameObject.Find("Czapka4-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka4-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka4_off()
    {
        UnityEngine.GameObject.Find("Czapka4-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka4-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka5_on()
    {
        UnityEngine.GameObject.Find("Czapka5-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka5-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka5_off()
    {
        UnityEngine.GameObject.Find("Czapka5-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka5-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka6_on()
    {
        UnityEngine.GameObject.Find("Czapka6-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka6-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka6_off()
    {
        UnityEngine.GameObject.Find("Czapka6-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka6-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka7_on()
    {
        UnityEngine.GameObject.Find("Czapka7-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka7-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka7_off()
    {
        UnityEngine.GameObject.Find("Czapka7-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka7-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka8_on()
    {
        UnityEngine.GameObject.Find("Czapka8-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka8-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka8_off()
    {
        UnityEngine.GameObject.Find("Czapka8-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka8-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka9_on()
    {
        UnityEngine.GameObject.Find("Czapka9-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka9-2").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka9_off()
    {
        UnityEngine.GameObject.Find("Czapka9-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka9-2").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void czapka10_on()
    {
        UnityEngine.GameObject.Find("Czapka10-1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka10-2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Czapka10-3").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void czapka10_off()
    {
        UnityEngine.GameObject.Find("Czapka10-1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka10-2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Czapka10-3").GetComponent <Renderer> ().enabled = false;
    }

    /// <summary>
    /// Each glasses pair works the same way: okular, okulary and okularyR each enable or disable
    /// their own two named objects.
    /// </summary>
    public virtual void okular_on()
    {
        UnityEngine.GameObject.Find("Okular").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Okular-wisi").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void okular_off()
    {
        UnityEngine.GameObject.Find("Okular").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Okular-wisi").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void okulary_on()
    {
        UnityEngine.GameObject.Find("Okular2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("Okular1").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void okulary_off()
    {
        UnityEngine.GameObject.Find("Okular2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("Okular1").GetComponent <Renderer> ().enabled = false;
    }

    public virtual void okularyR_on()
    {
        UnityEngine.GameObject.Find("OkularR2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("OkularR1").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void okularyR_off()
    {
        UnityEngine.GameObject.Find("OkularR2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("OkularR1").GetComponent <Renderer> ().enabled = false;
    }

    /// <summary>
    /// Turns on all eight rzes objects; rzesy_off must name the same eight to undo it fully.
    /// </summary>
    public virtual void rzesy_on()
    {
        UnityEngine.GameObject.Find("rzes1").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes2").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes3").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes4").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes5").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes6").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes7").GetComponent <Renderer> ().enabled = true;
        UnityEngine.GameObject.Find("rzes8").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void rzesy_off()
    {
        UnityEngine.GameObject.Find("rzes1").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes2").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes3").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes4").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes5").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes6").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes7").GetComponent <Renderer> ().enabled = false;
        UnityEngine.GameObject.Find("rzes8").GetComponent <Renderer> ().enabled = false;
    }

    /// <summary>
    /// Single-object toggle; wasik_off hides the same object.
    /// </summary>
    public virtual void wasik_on()
    {
        UnityEngine.GameObject.Find("Wasik").GetComponent <Renderer> ().enabled = true;
    }

    public virtual void wasik_off()
    {
        UnityEngine.GameObject.Find("Wasik").GetComponent <Renderer> ().enabled = false;
    }

    /// <summary>
    /// The guard allows at most one pending timer, so calls made while a wait is running return at
    /// once. The int Range picks a delay of 30 to 119 whole seconds. The guard is restored right
    /// after one_shit is started, not after it finishes.
    /// </summary>
    public virtual IEnumerator Fart()
    {
        if (oneSayFart == true)
        {
            oneSayFart = false;
            yield return new WaitForSeconds(UnityEngine.Random.Range(30, 120));
            StartCoroutine_Auto(one_shit());
            oneSayFart = true;
        }
    }

    /// <summary>
    /// Runs a sequence of about 3.5 seconds: an optional fart sound when can_speak_now is true,
    /// eyes scaled by 1.2 and back, Pou raised by 0.9 on Y, objectToSpawn created at PlaceSpawn,
    /// body textures set to shit_texture, then one more sound before food drops by 3.
    /// </summary>
    public virtual IEnumerator one_shit()
    {
        if (can_speak_now == true)
        {
            StartCoroutine_Auto(say_to_me("fart.wav"));
        }
        // Dividing by the same 1.2 after the wait restores the original scale, up to float
        // rounding, provided nothing else rescales the eyes during that half second. The eyes are
        // found by name here rather than through the Oko1 and Oko2 fields used in the hit handler.
        UnityEngine.GameObject.Find("Oko1").transform.localScale = UnityEngine.GameObject.Find("Oko1").transform.localScale * 1.2f;
        UnityEngine.GameObject.Find("Oko2").transform.localScale = UnityEngine.GameObject.Find("Oko2").transform.localScale * 1.2f;
        yield return new WaitForSeconds(0.5f);
        UnityEngine.GameObject.Find("Oko1").transform.localScale = UnityEngine.GameObject.Find("Oko1").transform.localScale / 1.2f;
        UnityEngine.GameObject.Find("Oko2").transform.localScale = UnityEngine.GameObject.Find("Oko2").transform.localScale / 1.2f;
        // Position is a struct copy, so it is changed and then assigned back for the move to take
        // effect.
        Vector3 position = Pou.transform.position;
        position.y += 0.9f;
        Pou.transform.position = position;
        UnityEngine.Object.Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
        UnityEngine.GameObject.Find("Brzuch").GetComponent <Renderer> ().material.mainTexture = shit_texture;
        UnityEngine.GameObject.Find("Glowa").GetComponent <Renderer> ().material.mainTexture = shit_texture;
        yield return new WaitForSeconds(1);
        StartCoroutine_Auto(say_to_me("ofuck.wav"));
        yield return new WaitForSeconds(2);
        // food drops by 3 with no lower bound checked here, so food 2 becomes -1.
        food -= 3;
        hack_save();
    }

    /// <summary>
    /// A call during the 2-second wait does nothing, so repeated refusals from the hit handler play
    /// "no.wav" at most once per 2 seconds.
    /// </summary>
    public virtual IEnumerator SayNo()
    {
        if (oneSayNo == true)
        {
            oneSayNo = false;
            StartCoroutine_Auto(say_to_me("no.wav"));
            yield return new WaitForSeconds(2);
            oneSayNo = true;
        }
    }

    /// <summary>
    /// Plays two clips one second apart, then keeps the guard closed 2 more seconds, 3 seconds in
    /// all.
    /// </summary>
    public virtual IEnumerator SayPoor()
    {
        if (oneSayPoor == true)
        {
            oneSayPoor = false;
            StartCoroutine_Auto(say_to_me("im.wav"));
            yield return new WaitForSeconds(1);
            StartCoroutine_Auto(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            oneSayPoor = true;
        }
    }

    /// <summary>
    /// Each light's enabled state is inverted on its own, so lights that were off turn on and
    /// lights that were on turn off. The 3-second guard stops a second call from flipping them
    /// straight back.
    /// </summary>
    public virtual IEnumerator Wlacznik()
    {
        if (wlacznik_on == true)
        {
            wlacznik_on = false;
            Pointlight1.GetComponent<Light>().enabled = !Pointlight1.GetComponent<Light>().enabled;
            Pointlight2.GetComponent<Light>().enabled = !Pointlight2.GetComponent<Light>().enabled;
            Pointlight3.GetComponent<Light>().enabled = !Pointlight3.GetComponent<Light>().enabled;
            Pointlight4.GetComponent<Light>().enabled = !Pointlight4.GetComponent<Light>().enabled;
            Pointlight5.GetComponent<Light>().enabled = !Pointlight5.GetComponent<Light>().enabled;
            Pointlight6.GetComponent<Light>().enabled = !Pointlight6.GetComponent<Light>().enabled;
            Pointlight7.GetComponent<Light>().enabled = !Pointlight7.GetComponent<Light>().enabled;
            Pointlight8.GetComponent<Light>().enabled = !Pointlight8.GetComponent<Light>().enabled;
            Pointlight9.GetComponent<Light>().enabled = !Pointlight9.GetComponent<Light>().enabled;
            Pointlight10.GetComponent<Light>().enabled = !Pointlight10.GetComponent<Light>().enabled;
            Pointlight11.GetComponent<Light>().enabled = !Pointlight11.GetComponent<Light>().enabled;
            Pointlight12.GetComponent<Light>().enabled = !Pointlight12.GetComponent<Light>().enabled;
            Pointlight13.GetComponent<Light>().enabled = !Pointlight13.GetComponent<Light>().enabled;
            Pointlight14.GetComponent<Light>().enabled = !Pointlight14.GetComponent<Light>().enabled;
            Pointlight15.GetComponent<Light>().enabled = !Pointlight15.GetComponent<Light>().enabled;
            yield return new WaitForSeconds(3);
            wlacznik_on = true;
        }
    }
}
