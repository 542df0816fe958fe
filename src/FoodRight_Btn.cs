/*
 * Advances the food-selection popup to the next food slot the player still holds, for the
 * right-arrow button. RightMove_Disp moves the shared Inisial.foodset_no past the current slot and
 * checks slots in ascending order until one has a count of at least 1. It records that slot's key
 * in Inisial.food_tag and updates the popup's picture and name-and-count text. The index and tag
 * are the same state the popup opener scans from and that Set_Btn later reads, so the slot shown
 * here is the one a later set consumes.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodRight_Btn : MonoBehaviour
{
    /// <summary>
    /// Popup picture and count-label objects, looked up by name once in Start; only their
    /// components are used afterwards.
    /// </summary>
    private GameObject foodset_pic;
    private GameObject foodset_txt;

    private Text txt_foodset;
    private Image img_foodset_pic;

    /// <summary>
    /// Inspector-assigned sprites, one per food slot; foodNN is shown when Inisial.foodset_no
    /// reaches NN, so the numbering must match the Inisial.foodNN_num and foodNN_name fields.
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

    /// <summary>
    /// Loop bound for RightMove_Disp: starts at the current slot and rises once per empty slot,
    /// ending the search after it passes 18.
    /// </summary>
    private int page_cnt;

    /// <summary>
    /// Played on every pass of the search loop, so skipping over empty slots plays it more than
    /// once in a single press.
    /// </summary>
    public AudioSource btn_sound;

	// Start is called before the first frame update
	void Start()
    {
        // GameObject.Find returns only active objects, so food_pic and food_num must be active
        // when this Start runs; the components are cached because every press reuses them.
        foodset_pic = GameObject.Find("food_pic").gameObject;
        img_foodset_pic = foodset_pic.GetComponent<Image>();
        foodset_txt = GameObject.Find("food_num").gameObject;
        txt_foodset = foodset_txt.GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Example: foodset_no is 3, food04_num is 0 and food05_num is 2. The first pass moves to slot
    /// 4, finds nothing and raises page_cnt to 4. The second pass moves to slot 5, shows food05
    /// with its count of 2 and stops, having played the sound twice.
    /// </summary>
    public void RightMove_Disp()
    {
        // Cleared first so that, if no later slot is held, the picture stays empty while food_tag
        // and the text keep the previous slot's values.
        img_foodset_pic.sprite = null;
        // page_cnt copies the index before it moves, so 19 minus the starting slot passes run, and
        // foodset_no is left at 19 when nothing is found.
        page_cnt = Inisial.foodset_no;

        while (page_cnt <= 18)
        {
            btn_sound.Play();
            // Incremented before the check, so the slot already on screen is never picked again;
            // the search starts one slot to the right.
            Inisial.foodset_no++;

            if (Inisial.foodset_no == 1)
            {
                // A slot is chosen only with a count of at least 1; otherwise control falls
                // through to page_cnt++ and the next pass.
                if (Inisial.food01_num >= 1)
                {
                    // food_tag is the key Set_Btn's switch compares against, so it must keep the
                    // same foodNN spelling.
                    Inisial.food_tag = "food01";
                    img_foodset_pic.sprite = food01;
                    txt_foodset.text = Inisial.food01_name + " : " + Inisial.food01_num + "こ";
                    // break leaves foodset_no on the chosen slot, which becomes the starting point
                    // for the next press.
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

            // Reached only when the checked slot is empty or outside 1 to 18; this is what ends
            // the loop when no held slot remains.
            page_cnt++;
        }
    }
}
