using UnityEngine;

public class back : MonoBehaviour {

    public string mainMenu;
    public GameObject load,sound,pane;

	// Use this for initialization
	void Start () {
        pane.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// A click only shows the pane and loading cover; the scene change happens in backscene.
    /// </summary>
    void OnMouseDown()
    {
        pane.SetActive(true);
        load.SetActive(true);
    }
    public void backscene()
    {
      
        Application.LoadLevel(mainMenu);
    }
}
