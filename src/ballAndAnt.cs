using UnityEngine;

public class ballAndAnt : MonoBehaviour {
    public GameObject ant;

	// Use this for initialization
	void Start () {
        // The ant stays hidden until antOntheBall is called.
        this.ant.SetActive(false);

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void antOntheBall()
    {
      
        this.ant.SetActive(true);

    }

    
}
