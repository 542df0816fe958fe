/*
 * Close-button handler for the help view. It clears help_flg and help_disp, hides the help picture
 * and its three buttons, and turns off the dimming panel's Image that Help_Disp turned on. Every
 * object is looked up by name on each call instead of being cached.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Help_Close_Btn : MonoBehaviour
{
    private GameObject help_pic;
    private GameObject help_left_btn;
    private GameObject help_right_btn;
    private GameObject help_close_btn;
    private GameObject panel;
    private Image img_panel;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    //選択画面に戻る
    public void Help_Close()
    {
        //フラグ消す
        Inisial.help_flg = 0;
        // Setting help_disp back to 0 lets taps on cans and the vending machine through again. It
        // also lets Help_Disp open the help on the next help_flg.
        Inisial.help_disp = 0;

        //ヘルプ絵
        help_pic = GameObject.Find("help").gameObject;
        // GameObject.Find only sees active objects. These were activated when the help opened, so
        // the lookup succeeds while the help is showing.
        help_left_btn = GameObject.Find("help_left_btn").gameObject;
        help_right_btn = GameObject.Find("help_right_btn").gameObject;
        help_close_btn = GameObject.Find("helpclose_btn").gameObject;
        help_pic.SetActive(false);
        help_left_btn.SetActive(false);
        help_right_btn.SetActive(false);
        help_close_btn.SetActive(false);

        //選択後処理
        panel = GameObject.Find("Panel").gameObject;
        img_panel = panel.GetComponent<Image>();
        img_panel.enabled = false;
    }
}
