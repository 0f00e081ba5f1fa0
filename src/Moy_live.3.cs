using UnityEngine;
using System;
using System.Collections;

public partial class Moy_live : MonoBehaviour {

    IEnumerator say_need()
    {
        if (can_speak == true && one_say_what_feel == true)
        {
            one_say_what_feel = false;
            if (food < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("hungry.wav"));
                yield return new WaitForSeconds(2);
            }
            else if (play < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("boring.wav"));
                yield return new WaitForSeconds(2);
            }
            else if (money < 450)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("poor.wav"));
                yield return new WaitForSeconds(2);
            }
            else if (energy < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sleepy.wav"));
                yield return new WaitForSeconds(2);
            }
            else if (health < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sick.wav"));
                yield return new WaitForSeconds(2);
            }
            else
            {
                StartCoroutine(shitting());
            }
            yield return new WaitForSeconds(UnityEngine.Random.Range(40, 50));
            one_say_what_feel = true;
        }
    }

    IEnumerator shitting()
    {
        int i = UnityEngine.Random.Range(1, 6);
        if (i == 1) StartCoroutine(one_shit());
        if (i == 2)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
        }
        if (i == 3)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (i == 4)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (i == 5)
        {
            StartCoroutine(one_shit());
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
    }
    IEnumerator die_sick()
    {
        health = 0;
        hack_save();
        PlayerPrefs.SetInt("health", health);
        hack_save();
        GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
        StartCoroutine(say_to_me("ofuck.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("youare.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("stupid.wav"));
        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(3);
        StartCoroutine(say_to_me("im.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("sick.wav"));
        yield return new WaitForSeconds(2);
    }
    IEnumerator level_up()
    {
        if(time_play == 0)
        {
            time_play = 1;
            yield return new WaitForSeconds(60);
            time_carre_pou = time_carre_pou + 1;
            hack_save();
            time_play = 0;
        }
        if (TimeNow.Day == wczoraj)
        {
        }
        else
        {
            if (health > 90 && play > 90 && food > 90 && energy > 90)
            {
                wczoraj = TimeNow.Day;
                PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
                level = level + 1;
                hack_save();
                message = "+1 LEVEL";
                GetComponent<AudioSource>().PlayOneShot(bell, 1 / GetComponent<AudioSource>().volume);
                Destroy_Sciana();
            }
        }
    }
    IEnumerator OnControllerColliderHit(ControllerColliderHit hit)
    {
        int roll, coinsWon, pizzaWon, eggsWon, sandwichesWon, burgersWon, chocolatesWon;
        float eyeScale;
        Vector3 oko1Scale;
        float eyeScaleTwo;
        Vector3 oko2Scale;
        if(one_on_controller_Hit == true)
        {
            if (hit.gameObject.tag == "need_level_1") message = I_NEED + " LEVEL 1";
            if (hit.gameObject.tag == "need_level_2") message = I_NEED + " LEVEL 2";
            if (hit.gameObject.tag == "need_level_3") message = I_NEED + " LEVEL 3";
            if (hit.gameObject.tag == "need_level_5") message = I_NEED + " LEVEL 5";
            if (hit.gameObject.tag == "need_level_8") message = I_NEED + " LEVEL 8";
            if (hit.gameObject.tag == "need_full") menu_buy_me = 1; else menu_buy_me = 0;
            if (hit.gameObject.tag == "secret")
            {
                if (pou_password == "admin") menu_secret = "menu";
            }
            else menu_secret = "null";
            if (hit.gameObject.tag == "dynia")
            {
                Destroy(hit.gameObject);
                play = play + 7;
                money = money + 11;
                StartCoroutine(say_to_me("wow.wav"));
                hack_save();
            }
            if (hit.gameObject.tag == "basen")
            {
                StartCoroutine(play_add(1, 3));
                Debug.Log("basen +1/3");
                GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = null;
                GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = null;
            }

            if (hit.gameObject.tag == "money")
            {
                Destroy(hit.collider.gameObject);
                find_coin = find_coin + 1;
                Debug.Log("money+7");
                money = money + 7;
                StartCoroutine(play_sound(gold));
                play = play + 5;
                StartCoroutine(say_to_me("money.wav"));
                hack_save();
            }
            if (hit.gameObject.tag == "perla")
            {
                Destroy(hit.gameObject);
                StartCoroutine(say_to_me("wow.wav"));
                money = money + 25;
                play = play + 10;
                Debug.Log("money+25/play+10");
                hack_save();
            }
            if (hit.gameObject.tag == "magic_box")
            {
                if (internet == 1)
                {
                    if (TimeNow.Day == wczoraj_magic_box) message = ONLY_ONCE_DAY;
                    else
                    {
                        wczoraj_magic_box = TimeNow.Day;
                        PlayerPrefs.SetInt("wczoraj_magic_box", TimeNow.Day);
                        Destroy(hit.gameObject);
                        roll = UnityEngine.Random.Range(1, 7);
                        if (roll == 1)
                        {
                            coinsWon = UnityEngine.Random.Range(20, 100);
                            money = money + coinsWon;
                            hack_save();
                            message = "+" + coinsWon + " " + MONEY;
                            StartCoroutine(say_to_me("money.wav"));
                        }
                        if (roll == 2)
                        {
                            pizzaWon = UnityEngine.Random.Range(1, 3);
                            fridge_pizza = fridge_pizza + pizzaWon;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + pizzaWon + " pizza";
                        }
                        if (roll == 3)
                        {
                            eggsWon = UnityEngine.Random.Range(3, 6);
                            fridge_egg = fridge_egg + eggsWon;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + eggsWon + " " + EGG;
                        }
                        if (roll == 4)
                        {
                            sandwichesWon = UnityEngine.Random.Range(2, 4);
                            fridge_sandwich = fridge_sandwich + sandwichesWon;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + sandwichesWon + " " + SANDWICH;
                        }
                        if (roll == 5)
                        {
                            burgersWon = UnityEngine.Random.Range(2, 4);
                            fridge_burger = fridge_burger + burgersWon;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + burgersWon + " " + BURGER;
                        }
                        if (roll == 6)
                        {
                            chocolatesWon = UnityEngine.Random.Range(1, 2);
                            fridge_chocolate = fridge_chocolate + chocolatesWon;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + chocolatesWon + " " + CHOCOLATE;
                        }
                    }
                }
                else message = INTERNET_NEED;
            }
            if (hit.gameObject.tag == "kapusta")
            {
                Destroy(hit.gameObject);
                money = money + 12;
                StartCoroutine(play_sound(gold));
                health = health + 1;
                hack_save();
            }
            if (hit.gameObject.tag == "krecik")
            {
                Destroy(hit.gameObject);
                krecik_found = krecik_found + 1;
                money = money + 6;
                play = play + 8;
                hack_save();
                StartCoroutine(say_to_me("stupid.wav"));
            }
            if(money>1 && hit.gameObject.tag == "Food")
            {
                Destroy(hit.gameObject);
                food = food + 1;
                hack_save();
            }
            if (money > 40 && hit.gameObject.tag == "Food2")
            {
                food = food + 20;
                money = money - 40;
                StartCoroutine(play_sound(cash_register));
                hack_save();
            }
            if (hit.gameObject.tag == "Play")
            {
                Destroy(hit.gameObject);
                play = play + 1;
                hack_save();
            }
            if (hit.gameObject.tag == "say") StartCoroutine(speak());
            if (hit.gameObject.tag == "egg") menu_shop_egg = true; else menu_shop_egg = false;
            if (hit.gameObject.tag == "health10") menu_shop_health10 = true; else menu_shop_health10 = false;
            if (hit.gameObject.tag == "health25") menu_shop_health25 = true; else menu_shop_health25 = false;
            if (hit.gameObject.tag == "health50") menu_shop_health50 = true; else menu_shop_health50 = false;
            if (hit.gameObject.tag == "burger") menu_shop_burger = true; else menu_shop_burger = false;
            if (hit.gameObject.tag == "sandwich") menu_shop_sandwich = true; else menu_shop_sandwich = false;
            if (hit.gameObject.tag == "pizza") menu_shop_pizza = true; else menu_shop_pizza = false;
            if (hit.gameObject.tag == "chocolate") menu_shop_chocolate = true; else menu_shop_chocolate = false;
            if (hit.gameObject.tag == "wallpaper1") { wallpaper = wallpaper1; wallpaper_nr = 1; Debug.Log("wallpaper1"); menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper2") { wallpaper = wallpaper2; wallpaper_nr = 2; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper3") { wallpaper = wallpaper3; wallpaper_nr = 3; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper4") { wallpaper = wallpaper4; wallpaper_nr = 4; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper5") { wallpaper = wallpaper5; wallpaper_nr = 5; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper6") { wallpaper = wallpaper6; wallpaper_nr = 6; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper7") { wallpaper = wallpaper7; wallpaper_nr = 7; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper8") { wallpaper = wallpaper8; wallpaper_nr = 8; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper9") { wallpaper = wallpaper9; wallpaper_nr = 9; menu_shop_wallpaper = true; }
            if (hit.gameObject.tag == "wallpaper10") { wallpaper = wallpaper10; wallpaper_nr = 10; menu_shop_wallpaper = true; }
            if (distance_ball < 1.35f)
            {
                if (energy > 20)
                {
                    ball.GetComponent<Rigidbody>().AddForce((ball.transform.position - Pou.transform.position) * ball_kick);
                    StartCoroutine(OneSound(basket_sound, 1, 1));
                    StartCoroutine(play_add(3, 1));
                }
                else StartCoroutine(SayNo());
            }
            if (hit.gameObject.tag == "lezak")
            {
                if (energy == 100 && play == 100)
                {
                    StartCoroutine(SayNo());
                    sleep_now = false;
                }
                else
                {
                    StartCoroutine(energy_add(1, 6));
                    StartCoroutine(play_add(1, 7));
                    eyeScale = 0.088487f;
                    oko1Scale = Oko1.transform.localScale;
                    oko1Scale.y = eyeScale;
                    Oko1.transform.localScale = oko1Scale;
                    eyeScaleTwo = 0.088487f;
                    oko2Scale = Oko2.transform.localScale;
                    oko2Scale.y = eyeScaleTwo;
                    Oko2.transform.localScale = oko2Scale;
                    Zzz.GetComponent<Renderer>().enabled = true;
                }
            }
            else sleep_now = false;
            if (hit.gameObject.tag == "bed")
            {
                if (energy == 100)StartCoroutine(SayNo());
                else
                {
                    StartCoroutine(energy_add(1, 5));
                    puniam = 1;
                    Zzz.GetComponent<Renderer>().enabled = true;
                    sleep_now = true;
                }
            }
            else
            {
                Zzz.GetComponent<Renderer>().enabled = false;
                sleep_now = false;
                puniam = 0;
            }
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
            if (hit.gameObject.tag == "fridge") menu_fridge = true; else menu_fridge = false;
            if (hit.gameObject.tag == "tv") menu_tv = true; else menu_tv = false;
            if (hit.gameObject.tag == "red_button") menu_red_button = true; else menu_red_button = false;
            if (hit.gameObject.tag == "potaty_vs_shit") menu_potaty_vs_shit = true; else menu_potaty_vs_shit = false;
            if (hit.gameObject.tag == "minigame") menu_flappy = true; else menu_flappy = false;
            if (hit.gameObject.tag == "pc") menu_game = true; else menu_game = false;
            if (hit.gameObject.tag == "szafa") menu_szafa = true; else menu_szafa = false;
            if (hit.gameObject.tag == "health") menu_health = true; else menu_health = false;
            if (hit.gameObject.tag == "shop") menu_shop = true; else menu_shop = false;
            if (hit.gameObject.tag == "school") { menu_school = true; menu_name = false; } else menu_school = false;
            if (hit.gameObject.tag == "hifi") menu_hifi = true; else menu_hifi = false;
            if (hit.gameObject.tag == "matma") menu_matma = true; else menu_matma = false;
            if (hit.gameObject.tag == "wlacznik") menu_wlacznik = true; else menu_wlacznik = false;
            yield return new WaitForSeconds(wait_collision);
            one_on_controller_Hit = true;
        }
    }
    IEnumerator cam_shake()
    {
        if (oneSayFart == true)
        {
            oneSayFart = false;
            yield return new WaitForSeconds(UnityEngine.Random.Range(30, 120));
            StartCoroutine(one_shit());
            oneSayFart = true;
        }
    }
}
