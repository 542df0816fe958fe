/*
 * Leaves for the room: the button call resets panel states, asks for a fade-out and starts a
 * 0.8-second timer, and Update loads the title scene once the timer ends.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_Btn : MonoBehaviour {

    public AudioSource btn_sound;
    int start_flg;
    float second;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

        // At 60 frames a second, the 25-frame fade-out takes about 0.42 seconds, so it ends before
        // this 0.8-second wait does.
        if (start_flg == 1) {
            second += Time.deltaTime;
            if (second >= 0.8f) {

                Inisial.fade_flg = 0;
                // load_scene 1 is what Loading_Scene reads as the request to load room.
                Inisial.load_scene = 1;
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
        Inisial.load_scene = 1;
        Inisial.popup_disp = 0;
        Inisial.reset_disp = 0;
        Inisial.foodset_disp = 0;
        Inisial.capture_disp = 0;
        Inisial.confirm_disp = 0;
        Inisial.fooddetail_disp = 0;
        Inisial.detail_disp = 0;
        Inisial.help_disp = 0;

        Resources.UnloadUnusedAssets();
        // A fade-out starts only when no fade is running.
        if (Inisial.fade_flg == 0) {
            Inisial.fade_flg = 2;
        }
    }

}
