/*
 * Steps backward through the same parallel arrays. A click resets every letter, decrements the
 * counter held by nextAlphabets and shows the letter at that index, so the next and previous
 * buttons move one shared position.
 */
using UnityEngine;

public class previousAlphabets : MonoBehaviour {
    public GameObject[] background;
    public GameObject[] backButton;
    public GameObject[] particals;
    public GameObject[] text;
    public GameObject[] abcd;
    public nextAlphabets intABC;
    private int i;
   
    public int increament;
    public GameObject next;

    // Use this for initialization
    void Start () {
        // Same hiding loop as in nextAlphabets; background, particals and text must be at least as
        // long as backButton.
        for (this.i = 0; i < backButton.Length; i++)
        {
            background[i].SetActive(false);
            backButton[i].SetActive(false);
            particals[i].SetActive(false);
            text[i].SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
        // At 24 the next button is shown again, since stepping back from 25 leaves the last
        // letter.
        if (this.intABC.increament == 24)
        {
            next.SetActive(true);
        }
        // At 0 this button hides itself and re-enables next. In the same frame, any value below 0
        // is set back to 0.
        if (this.intABC.increament == 0)
        {
            gameObject.SetActive(false);
            next.SetActive(true);
        }
        if (this.intABC.increament <=0)
        {
            this.intABC.increament = 0;
        }
      
    }
    public void OnMouseDown()
    {
        for (i = 0; i < backButton.Length; i++)
        {
            background[i].SetActive(false);
            backButton[i].SetActive(false);
            particals[i].SetActive(false);
            text[i].SetActive(false);
            Animator anim = abcd[i].GetComponent<Animator>();
            anim.SetInteger("animState", 0);
            SpriteRenderer s = abcd[i].GetComponent<SpriteRenderer>();
            s.sortingOrder = 9;
        }
        this.i = 0;
        // The counter is decremented before indexing, so from letter 5 a click shows letter 4.
        this.intABC.increament--;
       
        this.i = this.intABC.increament;

        Animator anim1 = abcd[i].GetComponent<Animator>();
        anim1.SetInteger("animState", 1);
        particals[i].SetActive(true);
        text[i].SetActive(true);
    }
}
