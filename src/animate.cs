using UnityEngine;

public class animate : MonoBehaviour
{ 
   
    public GameObject[] gameObjects;
    int i;

	// Use this for initialization
	void Start ()
    {
		// Every entry stays hidden until boyShow runs.
		for (i=0;i< gameObjects.Length; i++)
        {
            gameObjects[i].SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void boyShow()
    {
        // Indices 0, 1 and 3 must exist, so at least four entries are needed. Index 2 stays
        // hidden.
        gameObjects[0].SetActive(true);
        gameObjects[3].SetActive(true);
        gameObjects[1].SetActive(true);
    }

}
