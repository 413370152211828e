using UnityEngine;
using UnityEngine.SceneManagement; 

public class Skip : MonoBehaviour {
    public GameObject Canvas;
    public GameObject audiolistner;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void OnMouseDown()
    {
        Canvas.SetActive(true);
        // audiolistner must carry an AudioListener, or the next line throws.
        AudioListener listener = audiolistner.GetComponent<AudioListener>();
        // This silences everything heard through that listener while Canvas is shown.
        listener.enabled = false;
       
    }
}
