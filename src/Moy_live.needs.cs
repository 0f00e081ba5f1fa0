/*
 * Coroutines for the pet's needs: voicing its most pressing low stat, a sickness death sequence, a
 * once-a-day level-up check and a delayed call to one_shit. The flags one_say_what_feel, time_play
 * and oneSayFart are cleared or set while a run is pending, so a second start in that time skips
 * its guarded block. Each clip plays in its own say_to_me coroutine, with waits spacing them.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class Moy_live : MonoBehaviour {

    /// <summary>
    /// Stats are tested in a fixed order (food, play, money, energy, health), and only the first
    /// one under its threshold is voiced. For example, food 40 and play 10 gives only "hungry". If
    /// none is low, shitting runs instead.
    /// </summary>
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
            // The integer overload of Random.Range excludes its maximum, so the cooldown is 40 to
            // 49 seconds before another need can be voiced.
            yield return new WaitForSeconds(UnityEngine.Random.Range(40, 50));
            one_say_what_feel = true;
        }
    }

    /// <summary>
    /// Health is zeroed and written to PlayerPrefs and the GUI_Health label before any clip plays,
    /// so the stored value is set even if the sequence is cut short.
    /// </summary>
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
        // time_play stays 1 through the 60-second wait, so overlapping calls add only one to
        // time_carre_pou per minute.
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
            // A level is granted at most once per day, because wczoraj then holds today's day. For
            // example, health 95, play 91, food 100 and energy 92 qualify, but any stat at exactly
            // 90 fails.
            if (health > 90 && play > 90 && food > 90 && energy > 90)
            {
                wczoraj = TimeNow.Day;
                PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
                level = level + 1;
                hack_save();
                message = "+1 LEVEL";
                // PlayOneShot's scale is multiplied by the source volume, so dividing by that
                // volume offsets it.
                GetComponent<AudioSource>().PlayOneShot(bell, 1 / GetComponent<AudioSource>().volume);
                Destroy_Sciana();
            }
        }
    }
    IEnumerator fart_later()
    {
        if (oneSayFart == true)
        {
            oneSayFart = false;
            // The delay is 30 to 119 seconds.
            yield return new WaitForSeconds(UnityEngine.Random.Range(30, 120));
            StartCoroutine(one_shit());
            oneSayFart = true;
        }
    }
}
