/*
 * Plays step, jump and intro clips, either as one-shot sounds at this object's position or through
 * the object's own AudioSource.
 */
using UnityEngine;

public class stepSound : MonoBehaviour {
    public AudioClip StepSound;
    public AudioClip JumpSound;
    public AudioClip InroSound;

   
    

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        
	}
    public void footStep()
    {
        // PlayClipAtPoint creates a temporary source that removes itself when the clip ends, so
        // calls can overlap and no AudioSource is needed here.
        AudioSource.PlayClipAtPoint(StepSound, transform.position);
    }
    public void jump()
    {
        AudioSource.PlayClipAtPoint(JumpSound, transform.position);
    }

    public void soundEfxstep()
    {
        // These methods reuse the object's single source, so each call cuts off the previous clip.
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = StepSound;
        audio.Play();
    }
    public void soundEfxJump()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = JumpSound;
        audio.Play();
    }
    public void soundInro()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = InroSound;
        audio.Play();
    }
}
