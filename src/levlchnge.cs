/*
 * A click shows the loading cover and stops the background music on the object named bgMusic.
 */
using UnityEngine;

public class levlchnge : MonoBehaviour {
    public GameObject loadingCover;
    public bool chks;
    float wait=3.0f;
	// Use this for initialization
	void Start () {
        loadingCover.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetMouseButtonDown(0))
        {
        }
	}
    public void OnMouseDown()
    {
        this.loadingCover.SetActive(true);

        // GameObject.Find searches active objects by name on each click and returns null when no
        // active object has that name.
        GameObject bgmusic = GameObject.Find("bgMusic");
        AudioSource musicSource = bgmusic.GetComponent<AudioSource>();

        musicSource.Stop();
    }


}
