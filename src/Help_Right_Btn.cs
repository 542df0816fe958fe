using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Steps one page forward through the five help pictures, wrapping from the fifth page to the
/// first. The page counter is Inisial.help_page, shared with the left-hand button.
/// </summary>
public class Help_Right_Btn: MonoBehaviour {

    GameObject help_pic;
    Image img_help_pic;

    public Sprite help01;
    public Sprite help02;
    public Sprite help03;
    public Sprite help04;
    public Sprite help05;


    // Use this for initialization
    void Start() {
        help_pic = GameObject.Find("help").gameObject;
        img_help_pic = help_pic.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// The page shown and Inisial.help_page must change together, or the next press skips or
    /// repeats a page.
    /// </summary>
    public void RightMove_Disp() {

        switch (Inisial.help_page) {
            case 1:
                img_help_pic.sprite = help02;
                Inisial.help_page = 2;
                break;
            case 2:
                img_help_pic.sprite = help03;
                Inisial.help_page = 3;
                break;
            case 3:
                img_help_pic.sprite = help04;
                Inisial.help_page = 4;
                break;
            case 4:
                img_help_pic.sprite = help05;
                Inisial.help_page = 5;
                break;
            case 5:
                img_help_pic.sprite = help01;
                Inisial.help_page = 1;
                break;
        }
    }
}
