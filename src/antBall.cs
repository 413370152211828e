using UnityEngine;

public class antBall : MonoBehaviour {

	Animator anim;

	// Use this for initialization
	void Start () {
        anim = GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Mirroring x scale to -1 flips the sprite; animation2 restores scale 1 with state 0.
    /// </summary>
    public void animation1()
    {
        this.transform.localScale = new Vector3(-1, 1, 1);

        anim.SetInteger("animState", 1);
    }
    public void animation2()
    {
        this.transform.localScale = new Vector3(1, 1, 1);

        anim.SetInteger("animState", 0);

    }
}
