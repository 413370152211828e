/*
 * Holds six clips for one character and plays each through this object's single AudioSource, so
 * starting a new voice cuts off the current one.
 */
using UnityEngine;

public class lBoyVoices : MonoBehaviour {
    public AudioClip lBoySound1;
    public AudioClip lBoySound2;
    public AudioClip lBoySound3;
    public AudioClip lBoySound4;
    public AudioClip lBoySound5;
    public AudioClip lBoySound6;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void LBoyVoice1()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound1;
        // Only LBoyVoice2 sets the volume (to 1). The other methods play at whatever level the
        // source already has.
        audio.Play();
    }

    public void LBoyVoice2()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound2;
        audio.volume = 1f;
        audio.Play();
    }

    public void LBoyVoice3()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound3;
        audio.Play();
    }

    public void LBoyVoice4()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound4;
        audio.Play();
    }

    public void LBoyVoice5()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound5;
        audio.Play();
    }

    /// <summary>
    /// LBoyDialogue6 calls this when nextDialogue is 3, the last step that lastDialogues sets.
    /// </summary>
    public void LBoyVoice6()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = lBoySound6;
        audio.Play();
    }

}
