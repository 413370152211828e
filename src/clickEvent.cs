/*
 * Each click sets animState 1 on this object. The cover is shown only while chk is false, and the
 * click then sets chk. ant clears chk again, which lets a later click show the cover once more.
 */
using UnityEngine;

public class clickEvent : MonoBehaviour {
    Animator animator;
    public GameObject cover;
    public GameObject backBtn;
    public bool chk;
    public GameObject chrecters;

	// Use this for initialization
	void Start () {
        backBtn.SetActive(false);
        chk = false;
       animator = GetComponent<Animator>();
       cover.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnMouseDown()
    {
        // The animation state is set on every click, even when chk already blocks the cover.
        animator.SetInteger("animState", 1);
        if (!chk)
        {
            chk = true;
            cover.SetActive(true);
        }
       
    }
    public void btns()
    {
        backBtn.SetActive(true);
        Animator chracterAnimation = chrecters.GetComponent<Animator>();
        chracterAnimation.SetInteger("animState", 1);
    }
}
