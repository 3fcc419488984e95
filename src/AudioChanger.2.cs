/*
 * Plays six AudioSources one after another, driven from Update by flags. Seating the player starts
 * clip 1. Each later clip starts once the previous clip has stopped and that clip's played flag is
 * set. The coroutines below pass the flag along the chain, and because Update uses an else-if
 * chain, only one branch runs per frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AudioChanger : MonoBehaviour
{
    public AudioSource audio1, audio2, audio3, audio4, audio5, audio6;
    /// <summary>
    /// isPlayerSeated is set from outside to start the chain. Each isPlayedAudioN flag means clip N
    /// was started, so the next clip may follow once it stops.
    /// </summary>
    public bool isPlayerSeated, isPlayedAudio1, isPlayedAudio2, isPlayedAudio3, isPlayedAudio4, isPlayedAudio5, isPlayedAudio6;
    void Update()
    {
        // Example: once seated, clip 1 starts and its coroutine clears isPlayerSeated before its
        // first yield, so this branch runs only once. 0.5 s later isPlayedAudio1 becomes true, and
        // the first frame after that in which audio1 is silent starts audio2.
        if (isPlayerSeated)
        {
            audio1.Play();
            StartCoroutine(changeBoolAudio1());
        }
        else if (!audio1.isPlaying & isPlayedAudio1)
        {
            audio2.Play();
            StartCoroutine(changeBoolAudio2());
        }
        else if (!audio2.isPlaying & isPlayedAudio2)
        {
            audio3.Play();
            StartCoroutine(changeBoolAudio3());
        }
        else if (!audio3.isPlaying & isPlayedAudio3)
        {
            audio4.Play();
            StartCoroutine(changeBoolAudio4());
        }
        else if (!audio4.isPlaying & isPlayedAudio4)
        {
            audio5.Play();
            StartCoroutine(changeBoolAudio5());
        }
        else if (!audio5.isPlaying & isPlayedAudio5)
        {
            audio6.Play();
            StartCoroutine(changeBoolAudio6());
        }
    }

    /// <summary>
    /// Each coroutine moves the chain one step. It clears the previous flag at once, so its clip
    /// starts only once, and sets its own after 0.5 s for the first two steps and 1 s for the rest.
    /// </summary>
    IEnumerator changeBoolAudio1()
    {
        isPlayerSeated = false;
        yield return new WaitForSeconds(0.5f);
        isPlayedAudio1 = true;
    }
    IEnumerator changeBoolAudio2()
    {
        isPlayedAudio1 = false;
        yield return new WaitForSeconds(0.5f);
        isPlayedAudio2 = true;
    }
    IEnumerator changeBoolAudio3()
    {
        isPlayedAudio2 = false;
        yield return new WaitForSeconds(1f);
        isPlayedAudio3 = true;
    }
    IEnumerator changeBoolAudio4()
    {
        isPlayedAudio3 = false;
        yield return new WaitForSeconds(1f);
        isPlayedAudio4 = true;
    }
    IEnumerator changeBoolAudio5()
    {
        isPlayedAudio4 = false;
        yield return new WaitForSeconds(1f);
        isPlayedAudio5 = true;
    }
    IEnumerator changeBoolAudio6()
    {
        isPlayedAudio5 = false;
        yield return new WaitForSeconds(1f);
        isPlayedAudio6 = true;
    }
    
}
