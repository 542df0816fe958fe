using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Opens the help overlay when help_flg is set and keeps help_disp at 1 while it is open.
/// </summary>
public class Help_Disp : MonoBehaviour
{
    public AudioSource popup_sound;
    private GameObject help_pic;
    private GameObject help_left_btn;
    private GameObject help_right_btn;
    private GameObject help_close_btn;
    private GameObject panel;
    private Image img_panel;



    // Start is called before the first frame update
    void Start()
    {
        //ヘルプ絵
        help_pic = GameObject.Find("help").gameObject;
        help_left_btn = GameObject.Find("help_left_btn").gameObject;
        help_right_btn = GameObject.Find("help_right_btn").gameObject;
        help_close_btn = GameObject.Find("helpclose_btn").gameObject;
        // The scene opens the help on its first page.
        Inisial.help_page = 1;
        help_pic.SetActive(false);
        help_left_btn.SetActive(false);
        help_right_btn.SetActive(false);
        help_close_btn.SetActive(false);

        //選択後処理
        panel = GameObject.Find("Panel").gameObject;
        img_panel = panel.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        //ヘルプ画面表示
        if (Inisial.help_flg == 1 && Inisial.help_disp == 0)
        {
            img_panel.enabled = true;         //パネルを半透明
            img_panel.color = new Color(0, 0, 0, 0.7f);
            help_pic.SetActive(true);        //ヘルプ絵
            help_left_btn.SetActive(true);
            help_right_btn.SetActive(true);
            help_close_btn.SetActive(true);
            popup_sound.Play();

            Inisial.help_disp = 1;      //フラグON
            // Clears the request; a later Help_Btn press does nothing until Help_Close resets
            // help_disp.
            Inisial.help_flg = 0;       //フラグOFF
        }
    }
}
