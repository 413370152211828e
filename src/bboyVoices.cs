/*
 * Plays one of two clips through this object's single AudioSource, so starting either voice cuts
 * off the one already playing.
 */
using UnityEngine;

public class bboyVoices : MonoBehaviour {

    public AudioClip BBoySound1;
    public AudioClip BBoySound2;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void BBoyVoice1()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = BBoySound1;
        // Volume is set on every call because both methods share the same source, and each leaves
        // its level behind (0.4 here, 1 in BBoyVoice2).
        audio.volume = 0.4f;
        audio.Play();
    }

    public void BBoyVoice2()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = BBoySound2;
        audio.volume = 1f;
        audio.Play();
    }

    
}
