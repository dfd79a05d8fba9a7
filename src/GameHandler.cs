/*
 * Holds an audio source and clips for boost sounds, and Example.Main fills both fields.
 */
using UnityEngine;

public class GameHandler : MonoBehaviour {
	public AudioSource boostAudioSource;
	public AudioClip[] boostClips;
}
