/*
 * Hides the popup and clears Inisial.popup_flg and popup_disp, so Popup_Disp can show the next
 * popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup_Close: MonoBehaviour {

    GameObject popup_base;
    GameObject popup_text;
    GameObject popup_close;

    // Use this for initialization
    void Start() {
        
    }

    // Update is called once per frame
    void Update() {

    }

    // CLOSE表示
    public void Close_Disp() {

        Inisial.popup_flg = 0;
        Inisial.popup_disp = 0;

        // GameObject.Find only returns active objects, so this must run while the popup is on
        // screen.
        popup_base = GameObject.Find("comment").gameObject;
        popup_text = GameObject.Find("comment_txt").gameObject;
        popup_close = GameObject.Find("close_btn").gameObject;

        popup_base.SetActive(false);
        popup_text.SetActive(false);
        popup_close.SetActive(false);
    }

}
