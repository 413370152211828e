/*
 * Drives the boy's Animator through the integer animState: animJump sets 1, waveAnim sets 2 and
 * EndAnim sets 3. Other methods change the sprite's sorting order or show objects.
 */
using UnityEngine;

public class boyAnimation : MonoBehaviour {

    Animator animator;
    SpriteRenderer layer;
    public GameObject parrot, tarbiyaEnglishWord, sun, hand;

	// Use this for initialization
	void Start () {
        animator = GetComponent<Animator>();
        layer = GetComponent<SpriteRenderer>();
        // Only the word and the hand are hidden at start; parrot and sun keep the state the scene
        // gives them.
        tarbiyaEnglishWord.SetActive(false);
        hand.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void animJump()
    {

        animator.SetInteger("animState", 1);
    }
    public void boyLayer()
    {
        // Lower sortingOrder draws this sprite behind higher values in the same sorting layer;
        // parrotLayer pushes it further back, to -2.
        layer.sortingOrder = 0;
    }

    public void waveAnim()
    {
        animator.SetInteger("animState", 2);
    }

    public void EndAnim()
    {
        animator.SetInteger("animState", 3);
    }
    public void showParrot()
    {
        parrot.SetActive(true);
    }
    public void parrotLayer()
    {
        layer.sortingOrder = -2;
    }
    public void tarbiaEnglish()
    {
        tarbiyaEnglishWord.SetActive(true);
    }
    public void showSun()
    {
        sun.SetActive(true);
    }
    public void showhand()
    {
        hand.SetActive(true);
    }

    
}
