/*
 * Steps forward through parallel per-letter arrays. A click resets every letter to animState 0 and
 * sortingOrder 9 and hides its objects, increments increament, then starts the animation and shows
 * the particles and text at the new index. layering sets increament and previousAlphabets
 * decrements it, so all three share this counter.
 */
using UnityEngine;

public class nextAlphabets : MonoBehaviour {
    public GameObject[] background;
    public GameObject[] backButton;
    public GameObject[] particals;
    public GameObject[] text;
    public GameObject[] abcd;
    public layering[] intABC;

    private int i;
    /// <summary>
    /// Shared position index; Update holds it at most 25.
    /// </summary>
    public int increament;
    public GameObject back;

    // Use this for initialization
    void Start () {
        // The loop length comes from backButton, so background, particals and text need at least
        // as many entries.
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
        
        // At 1 or 25 the back button is shown, and at 25 this next button hides itself. For
        // example, a click from 24 makes 25, and the following Update shows back and deactivates
        // this object.
        if (this.increament == 1 || this.increament == 25)
        {
            back.SetActive(true);
        }
        if (this.increament == 25)
        {
            gameObject.SetActive(false);
        }
        if (this.increament >= 25)
        {
            this.increament = 25;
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
        // The counter is incremented before indexing, so a click from letter 3 shows letter 4.
        increament++;

        this.i = increament;

        Animator anim1 = abcd[i].GetComponent<Animator>();
        anim1.SetInteger("animState", 1);
        particals[i].SetActive(true);
        text[i].SetActive(true);
    }
  

    
}
