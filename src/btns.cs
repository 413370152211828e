using UnityEngine;

public class btns : MonoBehaviour {
    public GameObject backbtns;
    

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {

       
	
	}
    /// <summary>
    /// Only shows the back buttons; nothing here hides them again.
    /// </summary>
    public void btn()
    {
        backbtns.SetActive(true);
    }
}
