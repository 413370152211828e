/*
 * Three sound objects start hidden. Each of s1, s2 and s3 activates its own object and plays that
 * object's AudioSource, so the three sounds can overlap.
 */
using UnityEngine;

public class ballSound : MonoBehaviour {
    public GameObject Sound1;
    public GameObject Sound2;
    public GameObject Sound3;

	// Use this for initialization
	void Start () {
        Sound1.SetActive(false);
        Sound2.SetActive(false);
        Sound3.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void s1()
    {
        // Activation comes first because an AudioSource on an inactive object does not play.
        Sound1.SetActive(true);
        Sound1.GetComponent<AudioSource>().Play();
    }
    public void s2()
    {
        Sound2.SetActive(true);
        Sound2.GetComponent<AudioSource>().Play();
    }
    public void s3()
    {
        Sound3.SetActive(true);
        Sound3.GetComponent<AudioSource>().Play();
    }
    
}
