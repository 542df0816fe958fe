/*
 * Button handler that plays a click sound, sets load_scene to 2, clears the shared popup and help
 * display flags, and starts a fade if none is running. Update waits 0.8 seconds, resets fade_flg,
 * sets load_scene to 2 again, and loads the "title" scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bite_Btn : MonoBehaviour {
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
        // Only counts time after SceneLoad has set start_flg.
        if (start_flg == 1)
        {
            second += Time.deltaTime;
            if (second >= 0.8f)
            {
                Inisial.fade_flg = 0;
                // Sets load_scene to 2 again just before the scene change, so the title scene
                // reads 2 even if another script changed the value during the wait.
                Inisial.load_scene = 2;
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
        Inisial.load_scene = 2;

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

        // A fade is started only when fade_flg is 0, so a fade already running keeps its value.
        if(Inisial.fade_flg == 0)
        {
            Inisial.fade_flg = 2;
        }
    }
}
