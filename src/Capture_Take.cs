/*
 * Takes a screenshot of the room without the interface. Capture_Make hides the buttons, the bases
 * and any open comment popup or food panel, and switches the character sprite to spr01 or spr02.
 * It then deletes the old file, requests the capture and sets start_flg. Once 0.1 seconds have
 * passed, Update shows the buttons and bases again, sets a sit or sleep sprite and raises
 * Inisial.capture_flg, which Capture_Disp reads to open the preview popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using System.IO;

public class Capture_Take : MonoBehaviour
{

    GameObject room_btn;
    GameObject bite_btn;
    GameObject shop_btn;
    GameObject zukan_btn;
    GameObject food_btn;
    GameObject home_btn;
    GameObject help_btn;
    GameObject houchi_base;
    GameObject money_base;
	GameObject popup_base;
    GameObject foodset_base;

    int start_flg;
    float second;

    public AudioSource cap_sound;

    public GameObject bba;
    private SpriteRenderer bba_img;
    public Sprite spr01;
    public Sprite spr02;
    public Sprite spr_sleep;
    public Sprite spr_sit;


    // 起動時に実行
	void Start()
	{
        // Found once while the objects are active; the same references are needed later to show
        // them again after hiding.
        room_btn = GameObject.Find ("btn_room").gameObject;
        bite_btn = GameObject.Find ("btn_bite").gameObject;
        shop_btn = GameObject.Find ("btn_shop").gameObject;
        zukan_btn = GameObject.Find ("btn_bba").gameObject;
        food_btn = GameObject.Find ("food_btn").gameObject;
        home_btn = GameObject.Find ("home_btn").gameObject;
        help_btn = GameObject.Find ("help_btn").gameObject;

        houchi_base = GameObject.Find ("houchi_base").gameObject;
        money_base = GameObject.Find ("money_base").gameObject;

        //SpriteRendererの初期化
        bba_img = bba.GetComponent<SpriteRenderer>();
	}


    void Update(){

        if(start_flg == 1){
            second += Time.deltaTime;
            
            // ScreenCapture.CaptureScreenshot writes the image at the end of the frame rather than
            // at once, so the delay keeps the interface hidden until the capture is taken.
            if(second >= 0.1f){
                Inisial.capture_flg = 1;
                room_btn.SetActive(true);
                bite_btn.SetActive(true);
                shop_btn.SetActive(true);
                zukan_btn.SetActive(true);
                food_btn.SetActive(true);
                home_btn.SetActive(true);
                help_btn.SetActive(true);

                houchi_base.SetActive(true);
                money_base.SetActive(true);

                if(Random.Range(0, 2) == 0){
                    bba_img.sprite = spr_sit;
                } else {
                    bba_img.sprite = spr_sleep;
                }

                start_flg = 0;
                second = 0f;
            }
        }
    }

    //キャプチャ作成
    public void Capture_Make(){
        cap_sound.Play();
        // The path is built from the same file name that CaptureScreenshot is given below.
        string path = Application.persistentDataPath + "/bba_capture.png";

        //ボタン群とベースを非表示にする
        room_btn.SetActive(false);
        bite_btn.SetActive(false);
        shop_btn.SetActive(false);
        zukan_btn.SetActive(false);
        food_btn.SetActive(false);
        home_btn.SetActive(false);
        help_btn.SetActive(false);

        houchi_base.SetActive(false);
        money_base.SetActive(false);

        //キャプチャファイルを削除
        File.Delete(path);

        if(Random.Range(0, 2) == 0){
            bba_img.sprite = spr01;
        } else {
            bba_img.sprite = spr02;
        }


        // The comment popup and food panel are hidden and their display flags cleared; Update does
        // not reopen them after the capture.
        if(Inisial.popup_disp == 1) {
            Inisial.popup_disp = 0;
            popup_base = GameObject.Find ("comment").gameObject;
            popup_base.SetActive(false);
        }

        if(Inisial.foodset_disp == 1) {
            Inisial.foodset_disp = 0;
            foodset_base = GameObject.Find ("food_set").gameObject;
            foodset_base.SetActive(false);
        }

        ScreenCapture.CaptureScreenshot("bba_capture.png");
        start_flg = 1;

    }

}
