/*
 * Turns the vending machine into a rewarded-video trigger. Whenever Inisial.jihanki_cm is 1,
 * Update shows the machine prompt and marker. A tap on an object with this tag then shows a loaded
 * video, or queues an error popup if none is loaded. The reward handler clears jihanki_cm and sets
 * can_create, which makes Can_Create refill the cans. Ads are requested in Start and again after
 * each close or reward. Start adds the event handlers and OnDestroy removes them.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class Jihanki_Touch : MonoBehaviour
{
    public GameObject jihanki_cm;
    public GameObject cm_point;
    public AudioSource touch_sound;
    /// <summary>
    /// Holds RewardBasedVideoAd.Instance, the plugin's single shared rewarded-video object.
    /// </summary>
    private RewardBasedVideoAd rewardBasedVideo;

    // Start is called before the first frame update
    void Start()
    {
        // Hidden at start. Update shows them while jihanki_cm is 1.
        jihanki_cm.SetActive(false);
        cm_point.SetActive(false);

        //動画広告
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        RequestRewardBasedVideo();
    }

    // The video object outlives the scene, so the handlers of this component are removed with it.
    void OnDestroy()
    {
        rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
    }

    // Update is called once per frame
    void Update()
    {
        // Update only ever shows these objects. They are hidden by the reward handler here and by
        // Can_Create's timed refill.
        if (Inisial.jihanki_cm == 1)
        {
            jihanki_cm.SetActive(true);
            cm_point.SetActive(true);
        }

        //自販機タッチ時
        if (Input.GetMouseButtonDown(0) && Inisial.jihanki_cm == 1 && Inisial.popup_disp != 1 && Inisial.help_disp != 1)
        {
            //タッチ操作の座標を作成
            Vector2 tapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            //タッチ操作の座標が当たり判定と一致すれば判定
            Collider2D collition2d = Physics2D.OverlapPoint(tapPoint);

            //自販機である場合
            if (collition2d != null && this.transform.tag == collition2d.transform.gameObject.tag)
            {
                touch_sound.Play();

                // If no video has loaded yet, for example after a failed load, the player gets a
                // popup instead. Nothing is re-requested here.
                if (rewardBasedVideo.IsLoaded() && rewardBasedVideo != null)
                {
                    rewardBasedVideo.Show();
                }
                else
                {
                    // The popup text is left for the popup script, which reads popup_flg.
                    Inisial.popup_flg = 1;
                    Inisial.popup_text = "動画CMを再生できません。\n電波状況の良いところで再度おためしください。";
                }
            }
        }
    }

    //admob【動画広告】
    private void RequestRewardBasedVideo()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Fetches the same shared instance again, so a reload from a handler uses the object those
        // handlers are attached to.
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    // Called when an ad request has successfully loaded.
    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
    }

    // Called when an ad request failed to load.
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }

    //リトライ
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }
    public void HandleRewardBasedVideoRewardedClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        // Clears the prompt flag and asks Can_Create to reroll all cans on its next Update. The
        // prompt objects are hidden right away.
        Inisial.jihanki_cm = 0;
        Inisial.can_create = 1;
        jihanki_cm.SetActive(false);
        cm_point.SetActive(false);

        //admobリトライ
        RequestRewardBasedVideo();
    }
}
