/*
 * Builds and opens the food-selection popup when a request flag is raised. Start caches every
 * popup part by name while the parts are still active, then hides them all and resets the shared
 * slot index and tag. Each frame, Update waits for Inisial.foodset_flg to be 1 while
 * Inisial.foodset_disp is 0. It then calls HaveFood_Disp to move Inisial.foodset_no to the first
 * held slot and fills the picture and text from Inisial.food_tag. Finally it shows either the full
 * control set or only the close button and the empty-stock message, and flips both flags so the
 * popup is built once per request.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodSet_Disp : MonoBehaviour
{
    /// <summary>
    /// Popup parts located once in Start; Update switches their active state to choose between the
    /// normal view and the empty-stock view.
    /// </summary>
    private GameObject foodset_base;
    private GameObject foodset_pic;
    private GameObject foodset_txt;
    private GameObject foodset_set;
    private GameObject foodset_close;
    private GameObject foodset_left;
    private GameObject foodset_right;
    /// <summary>
    /// Message shown instead of the picture and arrows when no slot has any stock.
    /// </summary>
    private GameObject foodset_zero;

    private Text txt_foodset;
    private Image img_foodset_pic;

    /// <summary>
    /// Inspector-assigned sprites indexed by slot number; food01 to food18 must line up with
    /// Inisial.food01_num to food18_num and the matching names.
    /// </summary>
    public Sprite food01;
    public Sprite food02;
    public Sprite food03;
    public Sprite food04;
    public Sprite food05;
    public Sprite food06;
    public Sprite food07;
    public Sprite food08;
    public Sprite food09;
    public Sprite food10;
    public Sprite food11;
    public Sprite food12;
    public Sprite food13;
    public Sprite food14;
    public Sprite food15;
    public Sprite food16;
    public Sprite food17;
    public Sprite food18;

    private int buy_disp;
    /// <summary>
    /// Search counter for HaveFood_Disp, limiting the scan to slots up to 18.
    /// </summary>
    private int page_cnt;

    public AudioSource popup_sound;

	// Start is called before the first frame update
	void Start()
    {
        // All lookups happen before any SetActive(false) call, because GameObject.Find returns
        // only active objects; hiding first would make the later lookups fail.
        foodset_base = GameObject.Find("food_set").gameObject;
        foodset_pic = GameObject.Find("food_pic").gameObject;
        img_foodset_pic = foodset_pic.GetComponent<Image>();
        foodset_txt = GameObject.Find("food_num").gameObject;
        foodset_set = GameObject.Find("set_btn").gameObject;
        foodset_close = GameObject.Find("foodclose_btn").gameObject;
        foodset_left = GameObject.Find("left_btn").gameObject;
        foodset_right = GameObject.Find("right_btn").gameObject;
        foodset_zero = GameObject.Find("zero_txt").gameObject;
        txt_foodset = foodset_txt.GetComponent<Text>();

        // 餌設定ポップアップを非表示にしている
        foodset_base.SetActive(false);
        // Children are also switched off individually, so reactivating foodset_base alone shows
        // none of them; Update then turns on only the parts each view needs.
        foodset_pic.SetActive(false);
        foodset_txt.SetActive(false);
        foodset_set.SetActive(false);
        foodset_close.SetActive(false);
        foodset_left.SetActive(false);
        foodset_right.SetActive(false);
        foodset_zero.SetActive(false);

        // The search starts at slot 1 with no selection, the same state the food-set button sets
        // before raising the request flag.
        Inisial.foodset_no = 1;
        Inisial.food_tag = null;
    }

    // Update is called once per frame
    void Update()
    {
        // 餌設定ポップアップが飼える状態でポップアップとして表示していない時
        if (Inisial.foodset_flg == 1 && Inisial.foodset_disp == 0)
        {

            // 持っているものから見せるように調整
            HaveFood_Disp();

            // Repeats the picture and text that HaveFood_Disp already set, keyed by food_tag
            // instead of the index. When no slot is held, food_tag is still null; a null string
            // matches no case in a C# switch, so nothing changes here.
            switch (Inisial.food_tag)
            {
                case "food01":
                    img_foodset_pic.sprite = food01;
                    txt_foodset.text = Inisial.food01_name + " : " + Inisial.food01_num + "こ";
                    break;

                case "food02":
                    img_foodset_pic.sprite = food02;
                    txt_foodset.text = Inisial.food02_name + " : " + Inisial.food02_num + "こ";
                    break;

                case "food03":
                    img_foodset_pic.sprite = food03;
                    txt_foodset.text = Inisial.food03_name + " : " + Inisial.food03_num + "こ";
                    break;

                case "food04":
                    img_foodset_pic.sprite = food04;
                    txt_foodset.text = Inisial.food04_name + " : " + Inisial.food04_num + "こ";
                    break;

                case "food05":
                    img_foodset_pic.sprite = food05;
                    txt_foodset.text = Inisial.food05_name + " : " + Inisial.food05_num + "こ";
                    break;

                case "food06":
                    img_foodset_pic.sprite = food06;
                    txt_foodset.text = Inisial.food06_name + " : " + Inisial.food06_num + "こ";
                    break;

                case "food07":
                    img_foodset_pic.sprite = food07;
                    txt_foodset.text = Inisial.food07_name + " : " + Inisial.food07_num + "こ";
                    break;

                case "food08":
                    img_foodset_pic.sprite = food08;
                    txt_foodset.text = Inisial.food08_name + " : " + Inisial.food08_num + "こ";
                    break;

                case "food09":
                    img_foodset_pic.sprite = food09;
                    txt_foodset.text = Inisial.food09_name + " : " + Inisial.food09_num + "こ";
                    break;

                case "food10":
                    img_foodset_pic.sprite = food10;
                    txt_foodset.text = Inisial.food10_name + " : " + Inisial.food10_num + "こ";
                    break;

                case "food11":
                    img_foodset_pic.sprite = food11;
                    txt_foodset.text = Inisial.food11_name + " : " + Inisial.food11_num + "こ";
                    break;

                case "food12":
                    img_foodset_pic.sprite = food12;
                    txt_foodset.text = Inisial.food12_name + " : " + Inisial.food12_num + "こ";
                    break;

                case "food13":
                    img_foodset_pic.sprite = food13;
                    txt_foodset.text = Inisial.food13_name + " : " + Inisial.food13_num + "こ";
                    break;

                case "food14":
                    img_foodset_pic.sprite = food14;
                    txt_foodset.text = Inisial.food14_name + " : " + Inisial.food14_num + "こ";
                    break;

                case "food15":
                    img_foodset_pic.sprite = food15;
                    txt_foodset.text = Inisial.food15_name + " : " + Inisial.food15_num + "こ";
                    break;

                case "food16":
                    img_foodset_pic.sprite = food16;
                    txt_foodset.text = Inisial.food16_name + " : " + Inisial.food16_num + "こ";
                    break;

                case "food17":
                    img_foodset_pic.sprite = food17;
                    txt_foodset.text = Inisial.food17_name + " : " + Inisial.food17_num + "こ";
                    break;

                case "food18":
                    img_foodset_pic.sprite = food18;
                    txt_foodset.text = Inisial.food18_name + " : " + Inisial.food18_num + "こ";
                    break;
            }

            // Resizes the Image to the pixel size of whichever sprite is now assigned, so sprites
            // of different sizes display at their own dimensions.
            img_foodset_pic.SetNativeSize();


            // 餌設定ポップアップを表示する
            foodset_base.SetActive(true);

            // A non-null tag means the scan found a held slot, so the picture, count text, set
            // button, close button and both arrows are shown; otherwise only the close button and
            // the empty-stock message appear.
            if (Inisial.food_tag != null)
            {
                foodset_pic.SetActive(true);
                foodset_txt.SetActive(true);
                foodset_set.SetActive(true);
                foodset_close.SetActive(true);
                foodset_left.SetActive(true);
                foodset_right.SetActive(true);
            }
            else
            {
                foodset_close.SetActive(true);
                foodset_zero.SetActive(true);
            }

            // Plays once per opening; the flag changes below stop this block on the next frame. It
            // runs again only after a close handler sets foodset_disp back to 0 and a new request
            // sets foodset_flg to 1.
            popup_sound.Play();


            // 餌設定ポップアップが表示されたというフラグ
            Inisial.foodset_disp = 1;

            // 餌設定ポップアップの表示要求を戻す
            Inisial.foodset_flg = 0;
        }
    }

    /// <summary>
    /// Moves Inisial.foodset_no forward from its current value to the first slot with a count of at
    /// least 1, then fills the picture and text for that slot. Unlike the right-arrow search, the
    /// current slot is checked before moving, so an opening that starts at slot 1 can select slot
    /// 1. Example: food01_num and food02_num are 0 and food03_num is 5. Passes check slots 1 and 2
    /// and advance twice, then pick slot 3 and stop with foodset_no at 3. If nothing is held,
    /// foodset_no ends at 19 and food_tag is left unchanged.
    /// </summary>
    public void HaveFood_Disp()
    {
        // page_cnt mirrors foodset_no, so at most 19 minus the starting value passes run.
        page_cnt = Inisial.foodset_no;

        while (page_cnt <= 18)
        {
            // Each branch tests the slot the index points at now; a held slot sets food_tag and
            // breaks before the index moves.
            if (Inisial.foodset_no == 1)
            {
                if (Inisial.food01_num >= 1)
                {
                    // food_tag is the key that both Update's switch and Set_Btn's switch compare
                    // against, so it must keep the foodNN spelling.
                    Inisial.food_tag = "food01";
                    img_foodset_pic.sprite = food01;
                    txt_foodset.text = Inisial.food01_name + " : " + Inisial.food01_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 2)
            {
                if (Inisial.food02_num >= 1)
                {
                    Inisial.food_tag = "food02";
                    img_foodset_pic.sprite = food02;
                    txt_foodset.text = Inisial.food02_name + " : " + Inisial.food02_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 3)
            {
                if (Inisial.food03_num >= 1)
                {
                    Inisial.food_tag = "food03";
                    img_foodset_pic.sprite = food03;
                    txt_foodset.text = Inisial.food03_name + " : " + Inisial.food03_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 4)
            {
                if (Inisial.food04_num >= 1)
                {
                    Inisial.food_tag = "food04";
                    img_foodset_pic.sprite = food04;
                    txt_foodset.text = Inisial.food04_name + " : " + Inisial.food04_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 5)
            {
                if (Inisial.food05_num >= 1)
                {
                    Inisial.food_tag = "food05";
                    img_foodset_pic.sprite = food05;
                    txt_foodset.text = Inisial.food05_name + " : " + Inisial.food05_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 6)
            {
                if (Inisial.food06_num >= 1)
                {
                    Inisial.food_tag = "food06";
                    img_foodset_pic.sprite = food06;
                    txt_foodset.text = Inisial.food06_name + " : " + Inisial.food06_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 7)
            {
                if (Inisial.food07_num >= 1)
                {
                    Inisial.food_tag = "food07";
                    img_foodset_pic.sprite = food07;
                    txt_foodset.text = Inisial.food07_name + " : " + Inisial.food07_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 8)
            {
                if (Inisial.food08_num >= 1)
                {
                    Inisial.food_tag = "food08";
                    img_foodset_pic.sprite = food08;
                    txt_foodset.text = Inisial.food08_name + " : " + Inisial.food08_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 9)
            {
                if (Inisial.food09_num >= 1)
                {
                    Inisial.food_tag = "food09";
                    img_foodset_pic.sprite = food09;
                    txt_foodset.text = Inisial.food09_name + " : " + Inisial.food09_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 10)
            {
                if (Inisial.food10_num >= 1)
                {
                    Inisial.food_tag = "food10";
                    img_foodset_pic.sprite = food10;
                    txt_foodset.text = Inisial.food10_name + " : " + Inisial.food10_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 11)
            {
                if (Inisial.food11_num >= 1)
                {
                    Inisial.food_tag = "food11";
                    img_foodset_pic.sprite = food11;
                    txt_foodset.text = Inisial.food11_name + " : " + Inisial.food11_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 12)
            {
                if (Inisial.food12_num >= 1)
                {
                    Inisial.food_tag = "food12";
                    img_foodset_pic.sprite = food12;
                    txt_foodset.text = Inisial.food12_name + " : " + Inisial.food12_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 13)
            {
                if (Inisial.food13_num >= 1)
                {
                    Inisial.food_tag = "food13";
                    img_foodset_pic.sprite = food13;
                    txt_foodset.text = Inisial.food13_name + " : " + Inisial.food13_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 14)
            {
                if (Inisial.food14_num >= 1)
                {
                    Inisial.food_tag = "food14";
                    img_foodset_pic.sprite = food14;
                    txt_foodset.text = Inisial.food14_name + " : " + Inisial.food14_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 15)
            {
                if (Inisial.food15_num >= 1)
                {
                    Inisial.food_tag = "food15";
                    img_foodset_pic.sprite = food15;
                    txt_foodset.text = Inisial.food15_name + " : " + Inisial.food15_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 16)
            {
                if (Inisial.food16_num >= 1)
                {
                    Inisial.food_tag = "food16";
                    img_foodset_pic.sprite = food16;
                    txt_foodset.text = Inisial.food16_name + " : " + Inisial.food16_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 17)
            {
                if (Inisial.food17_num >= 1)
                {
                    Inisial.food_tag = "food17";
                    img_foodset_pic.sprite = food17;
                    txt_foodset.text = Inisial.food17_name + " : " + Inisial.food17_num + "こ";
                    break;
                }
            }
            else if (Inisial.foodset_no == 18)
            {
                if (Inisial.food18_num >= 1)
                {
                    Inisial.food_tag = "food18";
                    img_foodset_pic.sprite = food18;
                    txt_foodset.text = Inisial.food18_name + " : " + Inisial.food18_num + "こ";
                    break;
                }
            }

            // Reached for an empty slot; both counters advance together, so the next pass checks
            // the following slot and the loop stops after slot 18.
            Inisial.foodset_no++;
            page_cnt++;
        }
    }
}
