/*
 * Draws Inisial.hold_money as six digit images. Start looks up the six Image components by object
 * name and draws the value once. Update then redraws it every frame, so any change to hold_money
 * shows on the next frame. The drawing splits the balance into decimal digits and picks one of ten
 * digit sprites for each.
 */
using UnityEngine;
using UnityEngine.UI;

public class Money_Disp : MonoBehaviour {

    /// <summary>
    /// Any inspector values here are replaced in Start by GameObject.Find. obj_money06 holds the
    /// hundred-thousands digit and obj_money01 holds the ones digit.
    /// </summary>
    public GameObject obj_money06;
    public GameObject obj_money05;
    public GameObject obj_money04;
    public GameObject obj_money03;
    public GameObject obj_money02;
    public GameObject obj_money01;

    /// <summary>
    /// The digit sprites must be assigned in order, so that cntNN shows the digit NN; the switches
    /// below pick the sprite whose number equals the digit.
    /// </summary>
    public Sprite cnt00;
    public Sprite cnt01;
    public Sprite cnt02;
    public Sprite cnt03;
    public Sprite cnt04;
    public Sprite cnt05;
    public Sprite cnt06;
    public Sprite cnt07;
    public Sprite cnt08;
    public Sprite cnt09;

    /// <summary>
    /// Filled only by Start; func_MoneyDisp writes through these, so Start must run before it.
    /// </summary>
    Image img_cnt06;
    Image img_cnt05;
    Image img_cnt04;
    Image img_cnt03;
    Image img_cnt02;
    Image img_cnt01;


    // Use this for initialization
    void Start() {

        // GameObject.Find only returns active objects, so all six money objects must be active
        // when this component starts.
        obj_money06 = GameObject.Find("money06").gameObject;
        img_cnt06 = obj_money06.GetComponent<Image>();

        obj_money05 = GameObject.Find("money05").gameObject;
        img_cnt05 = obj_money05.GetComponent<Image>();

        obj_money04 = GameObject.Find("money04").gameObject;
        img_cnt04 = obj_money04.GetComponent<Image>();

        obj_money03 = GameObject.Find("money03").gameObject;
        img_cnt03 = obj_money03.GetComponent<Image>();

        obj_money02 = GameObject.Find("money02").gameObject;
        img_cnt02 = obj_money02.GetComponent<Image>();

        obj_money01 = GameObject.Find("money01").gameObject;
        img_cnt01 = obj_money01.GetComponent<Image>();

        // The first draw happens here, so the correct digits show before the first Update.
        func_MoneyDisp();
    }

    // Update is called once per frame
    void Update () {
        // Redrawing every frame keeps the display right without other scripts calling
        // func_MoneyDisp.
        func_MoneyDisp();
    }

    public void func_MoneyDisp()
    {
        // Each digit is the remainder below its place, divided by the place value. For 12345:
        // 12345 / 100000 = 0, 12345 % 100000 / 10000 = 1, then 2, 3, 4, and 12345 % 10 = 5, so the
        // display reads 012345. The starting balance of 1000 reads 001000.
        int money_num06 = Inisial.hold_money / 100000;
        int money_num05 = Inisial.hold_money % 100000 / 10000;
        int money_num04 = Inisial.hold_money % 10000 / 1000;
        int money_num03 = Inisial.hold_money % 1000 / 100;
        int money_num02 = Inisial.hold_money % 100 / 10;
        int money_num01 = Inisial.hold_money % 10;

        // 6桁目の数値画像表示
        switch (money_num06) {
            // Each case maps one digit to its sprite.
            case 0:
                img_cnt06.sprite = cnt00;
                break;
            case 1:
                img_cnt06.sprite = cnt01;
                break;
            case 2:
                img_cnt06.sprite = cnt02;
                break;
            case 3:
                img_cnt06.sprite = cnt03;
                break;
            case 4:
                img_cnt06.sprite = cnt04;
                break;
            case 5:
                img_cnt06.sprite = cnt05;
                break;
            case 6:
                img_cnt06.sprite = cnt06;
                break;
            case 7:
                img_cnt06.sprite = cnt07;
                break;
            case 8:
                img_cnt06.sprite = cnt08;
                break;
            case 9:
                img_cnt06.sprite = cnt09;
                break;
            // The default case catches digits outside 0 to 9. For 1234567, 1234567 / 100000 = 12,
            // so the sixth place shows 0 and the display reads 034567. A negative balance gives
            // negative remainders, so every place shows 0.
            default:
                img_cnt06.sprite = cnt00;
                break;
        }

        // 5桁目の数値画像表示
        switch (money_num05) {
            case 0:
                img_cnt05.sprite = cnt00;
                break;
            case 1:
                img_cnt05.sprite = cnt01;
                break;
            case 2:
                img_cnt05.sprite = cnt02;
                break;
            case 3:
                img_cnt05.sprite = cnt03;
                break;
            case 4:
                img_cnt05.sprite = cnt04;
                break;
            case 5:
                img_cnt05.sprite = cnt05;
                break;
            case 6:
                img_cnt05.sprite = cnt06;
                break;
            case 7:
                img_cnt05.sprite = cnt07;
                break;
            case 8:
                img_cnt05.sprite = cnt08;
                break;
            case 9:
                img_cnt05.sprite = cnt09;
                break;
            default:
                img_cnt05.sprite = cnt00;
                break;
        }

        // 4桁目の数値画像表示
        switch (money_num04) {
            case 0:
                img_cnt04.sprite = cnt00;
                break;
            case 1:
                img_cnt04.sprite = cnt01;
                break;
            case 2:
                img_cnt04.sprite = cnt02;
                break;
            case 3:
                img_cnt04.sprite = cnt03;
                break;
            case 4:
                img_cnt04.sprite = cnt04;
                break;
            case 5:
                img_cnt04.sprite = cnt05;
                break;
            case 6:
                img_cnt04.sprite = cnt06;
                break;
            case 7:
                img_cnt04.sprite = cnt07;
                break;
            case 8:
                img_cnt04.sprite = cnt08;
                break;
            case 9:
                img_cnt04.sprite = cnt09;
                break;
            default:
                img_cnt04.sprite = cnt00;
                break;
        }

        // 3桁目の数値画像表示
        switch (money_num03) {
            case 0:
                img_cnt03.sprite = cnt00;
                break;
            case 1:
                img_cnt03.sprite = cnt01;
                break;
            case 2:
                img_cnt03.sprite = cnt02;
                break;
            case 3:
                img_cnt03.sprite = cnt03;
                break;
            case 4:
                img_cnt03.sprite = cnt04;
                break;
            case 5:
                img_cnt03.sprite = cnt05;
                break;
            case 6:
                img_cnt03.sprite = cnt06;
                break;
            case 7:
                img_cnt03.sprite = cnt07;
                break;
            case 8:
                img_cnt03.sprite = cnt08;
                break;
            case 9:
                img_cnt03.sprite = cnt09;
                break;
            default:
                img_cnt03.sprite = cnt00;
                break;
        }

        // 2桁目の数値画像表示
        switch (money_num02) {
            case 0:
                img_cnt02.sprite = cnt00;
                break;
            case 1:
                img_cnt02.sprite = cnt01;
                break;
            case 2:
                img_cnt02.sprite = cnt02;
                break;
            case 3:
                img_cnt02.sprite = cnt03;
                break;
            case 4:
                img_cnt02.sprite = cnt04;
                break;
            case 5:
                img_cnt02.sprite = cnt05;
                break;
            case 6:
                img_cnt02.sprite = cnt06;
                break;
            case 7:
                img_cnt02.sprite = cnt07;
                break;
            case 8:
                img_cnt02.sprite = cnt08;
                break;
            case 9:
                img_cnt02.sprite = cnt09;
                break;
            default:
                img_cnt02.sprite = cnt00;
                break;
        }

        // 1桁目の数値画像表示
        switch (money_num01) {
            // The ones digit always comes from hold_money % 10.
            case 0:
                img_cnt01.sprite = cnt00;
                break;
            case 1:
                img_cnt01.sprite = cnt01;
                break;
            case 2:
                img_cnt01.sprite = cnt02;
                break;
            case 3:
                img_cnt01.sprite = cnt03;
                break;
            case 4:
                img_cnt01.sprite = cnt04;
                break;
            case 5:
                img_cnt01.sprite = cnt05;
                break;
            case 6:
                img_cnt01.sprite = cnt06;
                break;
            case 7:
                img_cnt01.sprite = cnt07;
                break;
            case 8:
                img_cnt01.sprite = cnt08;
                break;
            case 9:
                img_cnt01.sprite = cnt09;
                break;
            default:
                img_cnt01.sprite = cnt00;
                break;
        }
    }
}
