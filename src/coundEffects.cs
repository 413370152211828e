using UnityEngine;

public class coundEffects : MonoBehaviour {
    public AudioClip Sound1;
    public AudioSource sound;

	// Use this for initialization
	void start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
   /// <summary>
   /// Plays Sound1 at 0.6 volume through this object's own AudioSource.
   /// </summary>
   public void soundeffect()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = Sound1;
        audio.volume = 0.6f;
        audio.Play();
        
    }
}
