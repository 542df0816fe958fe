/*
 * Shows the screenshot popup. Start finds the popup, share and close objects and hides them, and
 * Update shows them once when Inisial.capture_flg is 1 and capture_disp is 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class Capture_Disp : MonoBehaviour
{

	GameObject capture_popup;
	GameObject capture_pic;
	Image img_cappic;
    GameObject share_btn;
    GameObject capclose_btn;

    public Sprite capture_spr;


    // 起動時に実行
	void Start()
	{
        // The references are kept because GameObject.Find cannot find these objects once they are
        // deactivated below.
        capture_popup = GameObject.Find ("capture_popup").gameObject;
        share_btn = GameObject.Find ("share_btn").gameObject;
        capclose_btn = GameObject.Find ("shareclose_btn").gameObject;

        capture_popup.SetActive (false);
        share_btn.SetActive (false);
        capclose_btn.SetActive (false);
	}

    void Update(){

        //保存した画像を表示する
        if(Inisial.capture_flg == 1){
            if(Inisial.capture_disp == 0){
                capture_popup.SetActive (true);
                share_btn.SetActive (true);
                capclose_btn.SetActive (true);

                // capture_flg is consumed, so this runs once per capture.
                Inisial.capture_disp = 1;
                Inisial.capture_flg = 0;
                }
        }
    }
}
