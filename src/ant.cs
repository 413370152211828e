using UnityEngine;

public class ant : MonoBehaviour {
    public GameObject ants;
    public clickEvent chking;

	// Use this for initialization
	void Start () {
        ants.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Clearing chk lets the next clickEvent click show its cover again.
    /// </summary>
    public void a()
    {
        ants.SetActive(true);
        if(chking.chk)
        {
            chking.chk = false;
        }
    }
}
