/*
 * Shows dialogue bubbles from one array by index and starts the matching voices. The girl, LBoy
 * and BBoy methods reuse the same slots. The flags chk, chk44 and chk444, together with
 * nextDialogue (set by lastDialogues), decide which bubbles may appear and in what order.
 */
using UnityEngine;

public class dialogues : MonoBehaviour {
   public GameObject[] Dialogues;
    private int i;
    public bool chk;
    public bool chk44;
   
  public int nextDialogue;

    public bool chkCome;
    public bool chk444;
    
    public story st;

    public lBoyVoices Lboy;
    public bboyVoices bboy;

	// Use this for initialization
	void Start () {
        nextDialogue = 0;
        this.chk = false;
        chk44 = false;
        chk444 = false;
        chkCome = false;
        // Every bubble starts hidden, and girlDialoguesHide repeats the same loop. Within this
        // class, bubbles are hidden only by these two loops.
        for (i = 0; i < Dialogues.Length; i ++)
        {
            Dialogues[i].SetActive(false);
        }
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void girlDialoguesHide()
    {
        for (i = 0; i < Dialogues.Length; i++)
        {
            Dialogues[i].SetActive(false);
        }
    }
    public void girlDialogue1()
    {
        Dialogues[0].SetActive(true);
     
    }
    public void girlDialogue2()
    {
        // Runs only while chk is false, then sets chk, which opens girlDialogue4, and starts the
        // girl's voice.
        if (!chk)
            {
                Dialogues[1].SetActive(true);
                this.chk = true;

                st.girlWhatHappenVoice();
            
            }
    }
    public void girlDialogue3()
    {
        Dialogues[2].SetActive(true);
        

    }
    public void girlDialogue4()
    {
        // Opens only after girlDialogue2 has run once and set chk.
        if (chk)
        {
            Dialogues[3].SetActive(true);
         
            st.girlIlearnVoice();
        }
    }
    public void girlDialogue5()
    {
        Dialogues[4].SetActive(true);
    }

    public void LBoyDialogue1()
    {
        // Blocked once LBoyDialogue44 has set chk444. Because chk44 is set on every call, bubble 1
        // and voice 1 show at most once.
        if (!chk44 && !chk444)
        { 
            Dialogues[0].SetActive(true);

        Lboy.LBoyVoice1();


        }
           
         

            chk44 = true;

    }

    public void LBoyDialogue2()
    {
            Dialogues[1].SetActive(true);

    }

    public void LBoyDialogue3()
    {
      
        Dialogues[2].SetActive(true);

    }

    public void LBoyDialogue4()
    {
        // nextDialogue is stepped to 1, 2 and 3 by lastDialogues, so bubbles 4, 5 and 6 each
        // appear only while their exact step is current. For example, at 2 only LBoyDialogue5
        // acts.
        if (nextDialogue == 1)
        {
            Dialogues[3].SetActive(true);
            Lboy.LBoyVoice4();
        }
    }

    public void LBoyDialogue5()
    {
        if (nextDialogue == 2)
        {
            Dialogues[4].SetActive(true);
            Lboy.LBoyVoice5();
        }

    }

    public void LBoyDialogue6()
    {
        if (nextDialogue == 3)
        {
            Dialogues[5].SetActive(true);
            Lboy.LBoyVoice6();
        }

    }
    public void LBoyDialogue44()
    {
        // Acts only while story.lets is true. chk444 is set either way, which blocks LBoyDialogue1
        // from then on.
        if (st.lets)
        {
            Dialogues[1].SetActive(true);
            Lboy.LBoyVoice2();
        }
       

            chk444 = true;
    }
    public void BBoyDialogue1()
    {
        Dialogues[0].SetActive(true);

        bboy.BBoyVoice1();
        
    }
    

    public void BBoyDialogue2()
    {
        Dialogues[1].SetActive(true);
        
        bboy.BBoyVoice2();
    }


}
