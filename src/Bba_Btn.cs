/*
 * Button handler that plays a click sound, sets load_scene to 4, clears the shared popup and help
 * display flags, and starts a fade if none is running. Update then waits 0.8 seconds so the sound
 * and fade can play, resets fade_flg, and loads the "title" scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bba_Btn : MonoBehaviour {
    public AudioSource btn_sound;
    private int start_flg = 0;
    private float second = 0;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // start_flg is set only by SceneLoad, so the timer does not run until the button is
        // pressed.
        if (start_flg == 1)
        {
            second += Time.deltaTime;
            if (second >= 0.8f)
            {
                Inisial.fade_flg = 0;
                start_flg = 0;
                second = 0;
                SceneManager.LoadScene("title");
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
            }
        }
    }

    public void SceneLoad()
    {
        btn_sound.Play();
        start_flg = 1;
        Inisial.load_scene = 4;

        //フラグ初期化
        Inisial.popup_disp = 0;
        Inisial.reset_disp = 0;
        Inisial.foodset_disp = 0;
        Inisial.capture_disp = 0;
        Inisial.confirm_disp = 0;
        Inisial.fooddetail_disp = 0;
        Inisial.detail_disp = 0;
        Inisial.help_disp = 0;

        //リロード
        Resources.UnloadUnusedAssets();

        // A fade is started only when fade_flg is 0. If a fade is already in progress, its value
        // is kept.
        if (Inisial.fade_flg == 0)
        {
            Inisial.fade_flg = 2;
        }
    }
}
