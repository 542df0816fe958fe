using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows a bottom smart banner.
/// </summary>
public class Admob : MonoBehaviour
{
    private BannerView bannerView;

    // Start is called before the first frame update
    void Start()
    {
        // Only when load_scene is 0, so returning to this scene does not initialize the ads SDK or
        // create a banner again.
        if(Inisial.load_scene == 0) {
            //admob【バナー広告】
            MobileAds.Initialize("ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX");
            this.RequestBanner();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    //admob【バナー広告】
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }
}
