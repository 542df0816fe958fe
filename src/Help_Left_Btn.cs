using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Steps one page back through the five help pictures, wrapping from the first page to the fifth.
/// The page counter is Inisial.help_page, shared with the right-hand button.
/// </summary>
public class Help_Left_Btn: MonoBehaviour {

    GameObject help_pic;
    Image img_help_pic;

    public Sprite help01;
    public Sprite help02;
    public Sprite help03;
    public Sprite help04;
    public Sprite help05;


    // Use this for initialization
    void Start() {
        // Needs an active object named "help" in the scene, or Start fails here.
        help_pic = GameObject.Find("help").gameObject;
        img_help_pic = help_pic.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Any page value outside 1 to 5 matches no case and leaves the picture unchanged.
    /// </summary>
    public void LeftMove_Disp() {

        switch(Inisial.help_page) {
            case 1:
                img_help_pic.sprite = help05;
                Inisial.help_page = 5;
                break;
            case 2:
                img_help_pic.sprite = help01;
                Inisial.help_page = 1;
                break;
            case 3:
                img_help_pic.sprite = help02;
                Inisial.help_page = 2;
                break;
            case 4:
                img_help_pic.sprite = help03;
                Inisial.help_page = 3;
                break;
            case 5:
                img_help_pic.sprite = help04;
                Inisial.help_page = 4;
                break;
        }
    }
}
