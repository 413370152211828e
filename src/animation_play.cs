/*
 * Drives an Animator on another object through its integer parameter animState: a click sets it to
 * 1, and stopanim sets it back to 0.
 */
using UnityEngine;

public class animation_play : MonoBehaviour {

    private Animator animator;
    public GameObject chrecters;
    public bool chk;
    
	// Use this for initialization
	void Start ()
    {
        
        chk = false;
        // The Animator is read once from chrecters, so that object must be assigned before Start
        // runs.
        animator = chrecters.GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
        if(chk)
        {
            Debug.Log("stop Animation");
            chk = false;

            
        }
		
	}
    public void OnMouseDown()
    {


        
        animator.SetInteger("animState", 1);
        Debug.Log("done");
        
       

        
    }
    public void stopanim()
    {
        // Any exception here, such as a missing Animator, is caught and only logged.
        try
        {    
            animator.SetInteger("animState", 0);
        }
        catch
        {
            Debug.Log("it's ok do not take tension");
        }
    }
}
