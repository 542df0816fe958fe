/*
 * Draws a four-digit counter from sprites. Each frame, Update calls func_BbaTimeDisp, which uses
 * Inisial.food_set to pick one food's time value, subtracts Inisial.bba_time and multiplies the
 * difference by 10. It then splits the result into thousands, hundreds, tens and ones and gives
 * each of four Image components the matching digit sprite. Start must run before the first Update,
 * because it looks up the four digit objects by name and caches their Image components. While
 * food_set is null, nothing is recomputed and the sprites from the last update stay on screen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BbaTime_Disp : MonoBehaviour
{
    /// <summary>
    /// Persists between frames. If food_set names no handled food, the previous value is split and
    /// drawn again, and on the first frame that value is 0.
    /// </summary>
    private float hour_disp;
    /// <summary>
    /// Public, but Start overwrites these references with GameObject.Find results, so anything
    /// assigned in the Inspector is replaced. The 04 object shows the thousands digit and the 01
    /// object shows the ones digit.
    /// </summary>
    public GameObject obj_hour04;
    public GameObject obj_hour03;
    public GameObject obj_hour02;
    public GameObject obj_hour01;

    /// <summary>
    /// Sprite for digit 0. The suffix of cntNN is the digit it draws, and each switch below maps a
    /// digit value to the sprite with that suffix.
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
    /// Cached in Start so the per-frame update only swaps sprites and does no lookups.
    /// </summary>
    private Image img_hour04;
    private Image img_hour03;
    private Image img_hour02;
    private Image img_hour01;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find returns null when no active object has this name, and calling
        // .gameObject on null then throws, so each digit object must exist and be active when the
        // scene starts.
        obj_hour04 = GameObject.Find("bba_cnt04").gameObject;
        img_hour04 = obj_hour04.GetComponent<Image>();

        obj_hour03 = GameObject.Find("bba_cnt03").gameObject;
        img_hour03 = obj_hour03.GetComponent<Image>();

        obj_hour02 = GameObject.Find("bba_cnt02").gameObject;
        img_hour02 = obj_hour02.GetComponent<Image>();

        obj_hour01 = GameObject.Find("bba_cnt01").gameObject;
        img_hour01 = obj_hour01.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        //表示・カウント
        func_BbaTimeDisp();
    }

    //計算＆表示
    public void func_BbaTimeDisp()
    {
        // No food is selected, so the counter is left frozen rather than cleared.
        if (Inisial.food_set != null)
        {
            // Exactly eighteen keys, "food01" to "food18", are matched. Any other string leaves
            // hour_disp unchanged.
            switch (Inisial.food_set)
            {
                case "food01":
                    // Every case follows this pattern. For example, a food time of 150 and a
                    // bba_time of 27 give (150 - 27) * 10 = 1230, which draws as 1, 2, 3, 0.
                    hour_disp = (Inisial.food01_time - Inisial.bba_time) * 10;
                    break;
                case "food02":
                    hour_disp = (Inisial.food02_time - Inisial.bba_time) * 10;
                    break;
                case "food03":
                    hour_disp = (Inisial.food03_time - Inisial.bba_time) * 10;
                    break;
                case "food04":
                    hour_disp = (Inisial.food04_time - Inisial.bba_time) * 10;
                    break;
                case "food05":
                    hour_disp = (Inisial.food05_time - Inisial.bba_time) * 10;
                    break;
                case "food06":
                    hour_disp = (Inisial.food06_time - Inisial.bba_time) * 10;
                    break;
                case "food07":
                    hour_disp = (Inisial.food07_time - Inisial.bba_time) * 10;
                    break;
                case "food08":
                    hour_disp = (Inisial.food08_time - Inisial.bba_time) * 10;
                    break;
                case "food09":
                    hour_disp = (Inisial.food09_time - Inisial.bba_time) * 10;
                    break;
                case "food10":
                    hour_disp = (Inisial.food10_time - Inisial.bba_time) * 10;
                    break;
                case "food11":
                    hour_disp = (Inisial.food11_time - Inisial.bba_time) * 10;
                    break;
                case "food12":
                    hour_disp = (Inisial.food12_time - Inisial.bba_time) * 10;
                    break;
                case "food13":
                    hour_disp = (Inisial.food13_time - Inisial.bba_time) * 10;
                    break;
                case "food14":
                    hour_disp = (Inisial.food14_time - Inisial.bba_time) * 10;
                    break;
                case "food15":
                    hour_disp = (Inisial.food15_time - Inisial.bba_time) * 10;
                    break;
                case "food16":
                    hour_disp = (Inisial.food16_time - Inisial.bba_time) * 10;
                    break;
                case "food17":
                    hour_disp = (Inisial.food17_time - Inisial.bba_time) * 10;
                    break;
                case "food18":
                    hour_disp = (Inisial.food18_time - Inisial.bba_time) * 10;
                    break;
            }

            //計算
            int digit04 = (int)hour_disp / 1000;
            // The float remainder is taken before the cast, so fractions are only dropped at the
            // cast. For 1230: 1230 % 1000 = 230, and 230 / 100 = 2.
            int digit03 = (int)(hour_disp % 1000) / 100;
            // For 1230: 1230 % 100 = 30, and 30 / 10 = 3.
            int digit02 = (int)(hour_disp % 100) / 10;
            // Here the cast happens first, then % 10. For 1230 the result is 0, and for 1234.9 the
            // cast gives 1234, so the digit is 4.
            int digit01 = (int)hour_disp % 10;

            //桁ごとに描画する画像を変更
            switch (digit04)
            {
                // A digit in the range 0 to 9 selects the sprite with the same number.
                case 0:
                    img_hour04.sprite = cnt00;
                    break;
                case 1:
                    img_hour04.sprite = cnt01;
                    break;
                case 2:
                    img_hour04.sprite = cnt02;
                    break;
                case 3:
                    img_hour04.sprite = cnt03;
                    break;
                case 4:
                    img_hour04.sprite = cnt04;
                    break;
                case 5:
                    img_hour04.sprite = cnt05;
                    break;
                case 6:
                    img_hour04.sprite = cnt06;
                    break;
                case 7:
                    img_hour04.sprite = cnt07;
                    break;
                case 8:
                    img_hour04.sprite = cnt08;
                    break;
                case 9:
                    img_hour04.sprite = cnt09;
                    break;
                // Reached when a digit falls outside 0 to 9. If bba_time exceeds the food time,
                // the value is negative, and truncation toward zero makes the digits negative, so
                // they draw as 0. At 10000 or more, the thousands digit is 10 or higher and also
                // draws as 0. For example, 12345 shows 0, 3, 4, 5.
                default:
                    img_hour04.sprite = cnt00;
                    break;
            }
            // The hundreds digit uses the same mapping and the same default.
            switch (digit03)
            {
                case 0:
                    img_hour03.sprite = cnt00;
                    break;
                case 1:
                    img_hour03.sprite = cnt01;
                    break;
                case 2:
                    img_hour03.sprite = cnt02;
                    break;
                case 3:
                    img_hour03.sprite = cnt03;
                    break;
                case 4:
                    img_hour03.sprite = cnt04;
                    break;
                case 5:
                    img_hour03.sprite = cnt05;
                    break;
                case 6:
                    img_hour03.sprite = cnt06;
                    break;
                case 7:
                    img_hour03.sprite = cnt07;
                    break;
                case 8:
                    img_hour03.sprite = cnt08;
                    break;
                case 9:
                    img_hour03.sprite = cnt09;
                    break;
                default:
                    img_hour03.sprite = cnt00;
                    break;
            }
            // The tens digit uses the same mapping and the same default.
            switch (digit02)
            {
                case 0:
                    img_hour02.sprite = cnt00;
                    break;
                case 1:
                    img_hour02.sprite = cnt01;
                    break;
                case 2:
                    img_hour02.sprite = cnt02;
                    break;
                case 3:
                    img_hour02.sprite = cnt03;
                    break;
                case 4:
                    img_hour02.sprite = cnt04;
                    break;
                case 5:
                    img_hour02.sprite = cnt05;
                    break;
                case 6:
                    img_hour02.sprite = cnt06;
                    break;
                case 7:
                    img_hour02.sprite = cnt07;
                    break;
                case 8:
                    img_hour02.sprite = cnt08;
                    break;
                case 9:
                    img_hour02.sprite = cnt09;
                    break;
                default:
                    img_hour02.sprite = cnt00;
                    break;
            }
            // The ones digit uses the same mapping and the same default.
            switch (digit01)
            {
                case 0:
                    img_hour01.sprite = cnt00;
                    break;
                case 1:
                    img_hour01.sprite = cnt01;
                    break;
                case 2:
                    img_hour01.sprite = cnt02;
                    break;
                case 3:
                    img_hour01.sprite = cnt03;
                    break;
                case 4:
                    img_hour01.sprite = cnt04;
                    break;
                case 5:
                    img_hour01.sprite = cnt05;
                    break;
                case 6:
                    img_hour01.sprite = cnt06;
                    break;
                case 7:
                    img_hour01.sprite = cnt07;
                    break;
                case 8:
                    img_hour01.sprite = cnt08;
                    break;
                case 9:
                    img_hour01.sprite = cnt09;
                    break;
                default:
                    img_hour01.sprite = cnt00;
                    break;
            }
        }
    }
}
