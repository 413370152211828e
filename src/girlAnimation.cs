/*
 * Runs an idle countdown that plays animation states and voice clips on this object. totalTime
 * falls from 60 and goes back to 60 while the left mouse button is held or when it reaches zero.
 * Two windows in the count set animState 3 and 5, and voice1 and voice2 play only when they are
 * called inside the same windows.
 */
using UnityEngine;

public class girlAnimation : MonoBehaviour
{

    private Animator animator;
    public AudioClip wait1Voice;
    public AudioClip wait2Voice;
    public admob Admob;
    public float time = 10;
    public float totalTime = 60;
    /// <summary>
    /// Scales the countdown speed; at 1, the window at 35 is reached about 25 seconds after a reset
    /// to 60.
    /// </summary>
    public float dedect = 1f;

    // Use this for initialization
    void Start()
    {
        Admob.ShowBanner();
        animator = GetComponent<Animator>();
      
    }

    // Update is called once per frame
    void Update()
    {

        if (totalTime >= 0)
        {
            totalTime -= Time.deltaTime * dedect;
        }

        if (Input.GetKey("mouse 0"))
        {
            totalTime = 60;

        }






        // The state is set again on every frame while the count is inside the window, not just
        // once.
        if (totalTime >= 34.5 && totalTime <=35f)
        {
            animator.SetInteger("animState", 3);




        }
        if (totalTime >= 18.5f && totalTime <=20f)
        {
            animator.SetInteger("animState", 5);
         
        }

       
        if (totalTime <= 0)
        {





            totalTime = 60;

        }





    }
    public void voice1()
    {
        
        if (totalTime >= 34.5 && totalTime <= 35f)
        { 
        AudioSource playVoice = GetComponent<AudioSource>();    
        playVoice.clip = wait1Voice;
            playVoice.volume = 1;
           playVoice.Play();
        }
    }
    public void voice2()
    {
       
        if (totalTime >= 18.5f && totalTime <= 20f)
        {
           AudioSource playVoice2 = GetComponent<AudioSource>();
            playVoice2.clip = wait2Voice;
            playVoice2.volume = 1;
            playVoice2.Play();
        }

    }
    public void GilrFoldetHand()
    {
        
        animator.SetInteger("animState", 2);

    }
    public void Gilridle()
    {
        animator.SetInteger("animState", 0);
    }
}
