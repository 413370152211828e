using UnityEngine;

public class loadlvl : MonoBehaviour
{
    public string scene;
   
    
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {

      
	
	}
    /// <summary>
    /// scene must name a scene added to the build settings.
    /// </summary>
    public void lvlLoad()
    {
        Application.LoadLevel(scene);
    }
}
