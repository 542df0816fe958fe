using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// A tap on the flyer that a visitor left shows an interstitial ad, then the flyer goes away.
/// </summary>
public class Chirashi_Touch : MonoBehaviour
{
    public GameObject chirashi;
    public GameObject chirashi_point;
    private InterstitialAd interstitial;

    // Start is called before the first frame update
    void Start()
    {
        //インタースティシャル広告
        RequestInterstitial();
    }

    // Update is called once per frame
    void Update()
    {
        //チラシタッチ時
        if (Input.GetMouseButtonDown(0) && Inisial.chirashi_flg == 1 && Inisial.popup_disp != 1 && Inisial.help_disp != 1)
        {
            //タッチ操作の座標が当たり判定と一致すれば判定
            Collider2D collition2d = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));

            //チラシである場合
            if (collition2d != null && this.transform.tag == collition2d.transform.gameObject.tag)
            {
                if (interstitial.IsLoaded())
                {
                    interstitial.Show();
                }
                chirashi.SetActive(false);
                chirashi_point.SetActive(false);
                Inisial.chirashi_flg = 0;

                //admobリトライ
                RequestInterstitial();
            }
        }
    }

    //admob【インタースティシャル広告】
    private void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
}
