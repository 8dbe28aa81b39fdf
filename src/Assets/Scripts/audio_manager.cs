/*
 * In Awake, gives each entry in sounds its own fully 3D AudioSource on this object, then plays an
 * entry by name whenever manager.my_soundfx is true.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class audio_manager : MonoBehaviour
{
    public sound[] sounds;

    void Awake()
    {
        foreach (sound sound in sounds)
        {
            sound.source = gameObject.AddComponent<AudioSource>();
            sound.source.clip = sound.clip;
            sound.source.volume = sound.volume;
            sound.source.spatialBlend = 1;
        }
    }

    public void play(string name)
    {
        sound sound = Array.Find(sounds, sound => sound.name == name);

        if (manager.my_soundfx)
        {
            sound.source.Play();
        }
        
    }


}
