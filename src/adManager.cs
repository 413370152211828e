using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class adManager : MonoBehaviour {
    public string bannerId;
    private BannerView banner;
    public static adManager Instance { get; set; }

    // Use this for initialization
    void Start()
    {
        // Instance is assigned in Start, so reads before then see null. A later copy overwrites
        // it.
        Instance = this;
        // This keeps the object alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }

    public void ShowBanner()
    {
        // One banner serves every call; a new one each time would stack on the screen.
        if (banner == null)
        {
            banner = new BannerView(bannerId, AdSize.Banner, AdPosition.Top);
            banner.LoadAd(new AdRequest.Builder().Build());
        }
        banner.Show();
    }
  public  void ShowVideo()
    {
        Advertisement.Show();
    }
   }
