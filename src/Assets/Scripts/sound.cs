/*
 * A serializable record pairing a named audio clip with its volume and source.
 */
using UnityEngine;

[System.Serializable]
public class sound
{
    public string name;
    public AudioClip clip;
    public float volume = 1f;
    public AudioSource source;
}
