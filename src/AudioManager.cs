/*
 * Keeps the UI sound clips and plays one by name through the static instance that Awake sets.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;

    [Header("Audio")]
    public AudioSource uiAudioSource;
    public List<AudioClip> uiAudioClips;

    private void Awake()
    {
        instance = this;
    }

    public void PlayUISound(string clipName)
    {
        uiAudioSource.PlayOneShot(uiAudioClips.Find(clip => clip.name == clipName));
    }
}
