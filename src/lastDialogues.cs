/*
 * Advances the nextDialogue counter in dialogues. finalDialogues sets 1 and finalDialogues2 sets
 * 2; each also sets chk1, which finalDialogues3 needs before it sets 3.
 */
using UnityEngine;

public class lastDialogues : MonoBehaviour {
    public dialogues dialogue;
    public bool chk1;
    public bool chk2;

    public GameObject loading;

	// Use this for initialization
	void Start () {
       chk1 = false;
       chk2 = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void finalDialogues()
    {
       
        this.dialogue.nextDialogue = 1;
        this.chk1 = true;



    }
   
    public void finalDialogues2()
    {
     
        this.dialogue.nextDialogue = 2;
        this.chk1 = true;
    }

    public void finalDialogues3()
    {
      
      
        // If finalDialogues3 is called first it does nothing, since chk1 starts false.
        if (this.chk1)
        {
            this.dialogue.nextDialogue = 3;
            this.chk1 = false;
            this.chk2 = false;
        }
    }


    public void load()
    {
        this.loading.SetActive(true);
    }
  
}
