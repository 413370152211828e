using UnityEngine;

public class EXIT : MonoBehaviour {
 
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetKey("escape"))
        {
            // Quit is ignored in the Editor, and this log shows it fired.
            Application.Quit();
            Debug.Log("true");
        }
    }
    void OnMouseDown()
    {
        Application.Quit();

        Debug.Log("true");
    }
}
