/*
 * Leaves for the shop the same way: it sets load_scene to 3, resets panel states, starts a
 * fade-out and loads the title scene after 0.8 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Shop_Btn : MonoBehaviour {

    public AudioSource btn_sound;
    int start_flg;
    float second;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

        if (start_flg == 1) {
            second += Time.deltaTime;
            if (second >= 0.8f) {

                // load_scene is not set again here, so the 3 set in SceneLoad is what
                // Loading_Scene reads.
                Inisial.fade_flg = 0;
                start_flg = 0;
                second = 0.0f;
                SceneManager.LoadScene("title");
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
            }
        }
    }

    // 各シーンへ
    public void SceneLoad() {
        btn_sound.Play();
        start_flg = 1;
        // 3 is the code Loading_Scene turns into loading the shop scene.
        Inisial.load_scene = 3;
        Inisial.popup_disp = 0;
        Inisial.reset_disp = 0;
        Inisial.foodset_disp = 0;
        Inisial.capture_disp = 0;
        Inisial.confirm_disp = 0;
        Inisial.fooddetail_disp = 0;
        Inisial.detail_disp = 0;
        Inisial.help_disp = 0;

        Resources.UnloadUnusedAssets();
        if (Inisial.fade_flg == 0) {
            Inisial.fade_flg = 2;
        }
    }
}
