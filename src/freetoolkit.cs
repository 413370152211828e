using UnityEngine;

public class freetoolkit : MonoBehaviour {
    public GameObject toolkit;

	// Use this for initialization
	void Start () {
        // The toolkit is hidden at start; tool reveals it and nothing here hides it.
        this.toolkit.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void tool()
    {
        this.toolkit.SetActive(true);
    }
}
