/*
 * chngeLayerUp brings one letter forward: sortingOrder 12, the overlay animation, particles, rays
 * and text, music lowered to 0.2, and it tells nextAlphabets which letter is current.
 * chngeLayerDown reverses this with sortingOrder 9 and music at 0.4, and also hides the character
 * scene.
 */
using UnityEngine;

public class layering : MonoBehaviour {
    SpriteRenderer renderer;
    public GameObject tranparant,chrecterScene;
    ParticleSystem particles;
    public GameObject particle,text,rays,music;
    public nextAlphabets looping;
    /// <summary>
    /// Index of this letter. It is copied into nextAlphabets.increament so the next and previous
    /// buttons continue from here.
    /// </summary>
    public int alpha;
    public GameObject loopingBtn;
   

	// Use this for initialization
	void Start () {
        renderer = GetComponent<SpriteRenderer>();
       
        tranparant.SetActive(false);
        particles= particle.GetComponent<ParticleSystem>();
        // Clear as well as Stop removes particles already alive, so none show before the first
        // chngeLayerUp.
        particles.Stop();
        particles.Clear();
        text.SetActive(false);
        rays.SetActive(false);
        loopingBtn.SetActive(false);
        AudioSource musicSource = music.GetComponent<AudioSource>();
        musicSource.Play();
        // Music starts at 0.8, but chngeLayerDown sets 0.4 rather than this starting level.
        musicSource.volume = 0.8f;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void chngeLayerUp()
    {
        loopingBtn.SetActive(true) ;
        Debug.Log("alphabets integer "+alpha);
        
        this.looping.increament =alpha;
        Debug.Log("loopInteger " + this.looping.increament);
        rays.SetActive(true);
        renderer.sortingOrder = 12;
        tranparant.SetActive(true);
        Animator tpanimation = tranparant.GetComponent<Animator>();

        tpanimation.SetInteger("animState", 1);
        particles.Play();
        text.SetActive(true);
        AudioSource musicSource = music.GetComponent<AudioSource>();
        musicSource.volume = 0.2f;

    }
    public void chngeLayerDown()
    {
        // 9 is the same order nextAlphabets and previousAlphabets give every letter when they
        // reset.
        renderer.sortingOrder = 9;
        Animator tpanimation = tranparant.GetComponent<Animator>();
        tpanimation.SetInteger("animState", 0);
        chrecterScene.SetActive(false);
        particles.Stop();
        text.SetActive(false);
        rays.SetActive(false);
        AudioSource musicSource = music.GetComponent<AudioSource>();
        musicSource.volume = 0.4f;

       
    }
}
