using UnityEngine;

public class scape : MonoBehaviour {

    public string backLevel;
    public GameObject load;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () { 
	// GetKey is true every frame while Escape is held; this only shows the loading cover.
	if(Input.GetKey("escape"))
        {
            load.SetActive(true);
            
        }
	}
}
