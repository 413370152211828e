/*
 * A click sets the characters' Animator to state 2 and the girl's to 0, hides cover, back button,
 * background and looping buttons, and stops this object's sound.
 */
using UnityEngine;

public class lattersBackAnimation : MonoBehaviour {
    Animator animator;
    public GameObject chrecters, cover, backBtn, backGround,girl;
    public GameObject loopingBtns;
	// Use this for initialization
	void Start () {
        backBtn.SetActive(true);
        animator = chrecters.GetComponent<Animator>();
	}
    void OnMouseDown()
    {
        animator.SetInteger("animState", 2);
        cover.SetActive(false);
        backBtn.SetActive(false);
        backGround.SetActive(false);
        
      AudioSource sound = GetComponent<AudioSource>();
      // The clip is cleared as well as stopped, so a later Play on this source has nothing to play
      // until a new clip is assigned.
      sound.clip = null;
       sound.Stop();
       Animator animator1 = girl.GetComponent<Animator>();
       animator1.SetInteger("animState", 0);
       loopingBtns.SetActive(false);
        
       
    }
	// Update is called once per frame
	void Update () {
	
	}
}
