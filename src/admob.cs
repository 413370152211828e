using UnityEngine;
using GoogleMobileAds.Api;

public class admob : MonoBehaviour {
    private BannerView banner;
    private InterstitialAd fullAdmob;
    // Use this for initialization
    void Start()
    {

        RequestBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void RequestBanner()
    {
        string id = "ca-app-pub-0000000000000000/0000000000";
        // The banner only exists after Start runs.
        banner = new BannerView(id, AdSize.Banner,AdPosition.Top);
        AdRequest ads = new AdRequest.Builder().Build();
        banner.LoadAd(ads);
    }
    public void ShowBanner()
    {
        // Calling this before RequestBanner has run meets a null banner.
        banner.Show();
    }
    public void ShowFullAds()
    {
        fullAdmob = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
        fullAdmob.LoadAd(new AdRequest.Builder().Build());
        fullAdmob.Show();
    }
    void OnDestroy()
    {
        // The native banner outlives this object unless it is destroyed with it.
        if (banner != null) banner.Destroy();
    }
  

}
