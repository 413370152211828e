using UnityEngine;

public class story : MonoBehaviour {
    public AudioClip girlWhatHappen;
    public AudioClip girlIlearn;
    public bool lets;

    /// <summary>
    /// Both girl voices share this object's AudioSource, so starting one cuts off the other.
    /// </summary>
    public void girlWhatHappenVoice()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = girlWhatHappen;
        audio.Play();
    }

    /// <summary>
    /// Once the girl says she learns, lets allows the little boy's "let's" line (LBoyDialogue44).
    /// </summary>
    public void girlIlearnVoice()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = girlIlearn;
        audio.Play();
        lets = true;
    }
}
