/*
 * Shows the popup on request: Start finds and hides its three parts, and Update shows them with
 * Inisial.popup_text once popup_flg is 1 while popup_disp is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup_Disp: MonoBehaviour {

    public GameObject popup_base;
    public GameObject popup_text;
    public GameObject popup_close;

    Text txt_popup;
    public AudioSource popup_sound;

    // Use this for initialization
    void Start() {

        // The popup parts must be active at scene start for Find to reach them; they are hidden
        // right after.
        popup_base = GameObject.Find("comment").gameObject;
        popup_text = GameObject.Find("comment_txt").gameObject;
        popup_close = GameObject.Find("close_btn").gameObject;

        txt_popup = popup_text.GetComponent<Text>();

        popup_base.SetActive(false);
        popup_text.SetActive(false);
        popup_close.SetActive(false);
    }

    // Update is called once per frame
    void Update() {
        // A request made while a popup is already showing waits until Popup_Close sets popup_disp
        // back to 0.
        if (Inisial.popup_flg == 1 && Inisial.popup_disp == 0) {
            txt_popup.text = Inisial.popup_text;
            popup_base.SetActive(true);
            popup_text.SetActive(true);
            popup_close.SetActive(true);
            popup_sound.Play();
            // Setting popup_disp and clearing popup_flg makes this block run once per request.
            Inisial.popup_disp = 1;
            Inisial.popup_flg = 0;
        }
    }
}
