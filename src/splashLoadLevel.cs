/*
 * loadScene loads the scene whose name is stored in scene.
 */
using UnityEngine;

public class splashLoadLevel : MonoBehaviour {
    public string scene;
    public void loadScene()
    {
        Application.LoadLevel(scene);
    }
}
