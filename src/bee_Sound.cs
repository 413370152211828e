/*
 * Controls one bee sound object. soundBee activates it and plays its AudioSource, the other public
 * methods change volume or stereo pan on that same source, and beesoundhide deactivates the
 * object.
 */
using UnityEngine;

public class bee_Sound : MonoBehaviour {
  
    public GameObject beeSound;

	// Use this for initialization
	void Start () {
        beeSound.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void soundBee()
    {
     
        this.beeSound.SetActive(true);

        beeSound.GetComponent<AudioSource>().Play();

    }
    public void soundBeeMaxVol()
    {
       // The adjust methods only make sure the object is active and change a setting; they never
       // call Play themselves.
       if(!beeSound.activeSelf)
        {
       beeSound.SetActive(true);
        }
       beeSound.GetComponent<AudioSource>().volume = 1f;

      
    }
    public void soundBeeMinVol()
    {
       if (!beeSound.activeSelf)
        {
            beeSound.SetActive(true);
        }
        beeSound.GetComponent<AudioSource>().volume = 0.4f;

   
    }
    public void soundBeeleft()
    {
       if (!beeSound.activeSelf)
        {
            beeSound.SetActive(true);
        }
        // panStereo runs from -1 (fully left) through 0 (centre) to 1 (fully right).
        beeSound.GetComponent<AudioSource>().panStereo = -1;
   
    }
    public void soundBeeright()
    {
       if (!beeSound.activeSelf)
        {
            beeSound.SetActive(true);
        }
        beeSound.GetComponent<AudioSource>().panStereo = 1;
     
    }
    public void soundBeecenter()
    {
       
        if (!beeSound.activeSelf)
        {
            beeSound.SetActive(true);
        }
        beeSound.GetComponent<AudioSource>().panStereo = 0;
        // Centring also drops the volume to 0.12, below the 0.4 that soundBeeMinVol sets.
        this.beeSound.GetComponent<AudioSource>().volume = 0.12f;
    }
    public void beesoundhide()
    {
   
        beeSound.SetActive(false);
    }
}
