using UnityEngine;

public class ANT1 : MonoBehaviour {

    public clickEvent chking;
   

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Setting chk stops clickEvent from showing its cover on later clicks.
    /// </summary>
    public void chks()
    {
       chking.chk = true;
        
    }
}
