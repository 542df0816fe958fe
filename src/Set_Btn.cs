/*
 * Commits the food chosen in the popup. Close_Disp clears the request and shown flags and hides
 * the popup parts. For the slot named by Inisial.food_tag, it shows that food's sprite on a scene
 * object, takes one from that slot's count and saves the count. It also saves a display flag, a
 * zeroed timer and the chosen tag to PlayerPrefs, writing each Inisial field it changes to saved
 * data alongside the in-memory value.
 */
using UnityEngine;

public class Set_Btn : MonoBehaviour
{
    private GameObject foodset_base;
    private GameObject foodset_pic;
    private GameObject foodset_txt;
    private GameObject foodset_set;
    private GameObject foodset_close;
    private GameObject foodset_left;
    private GameObject foodset_right;


    /// <summary>
    /// Scene object that displays the placed food; assigned in the Inspector and activated at the
    /// end of Close_Disp.
    /// </summary>
    public GameObject set_food;
    /// <summary>
    /// SpriteRenderer of set_food, fetched once in Start, so set_food must be assigned before Start
    /// runs.
    /// </summary>
    private SpriteRenderer img_set_food;

    /// <summary>
    /// One sprite per food slot, matched to food_tag by its foodNN key.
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

    public AudioSource set_sound;

    // Start is called before the first frame update
    void Start()
    {
        img_set_food = set_food.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// ポップアップを非表示にする
    /// </summary>
    public void Close_Disp()
    {
        // 餌設定ポップアップが飼える状態ではない状態
        Inisial.foodset_flg = 0;
        // With foodset_disp back at 0, the popup builder's Update can open the popup again on the
        // next request.
        Inisial.foodset_disp = 0;

        // Lookups run before any part is hidden, because GameObject.Find returns only active
        // objects.
        foodset_base = GameObject.Find("food_set").gameObject;
        foodset_pic = GameObject.Find("food_pic").gameObject;
        foodset_txt = GameObject.Find("food_num").gameObject;
        foodset_set = GameObject.Find("set_btn").gameObject;
        foodset_close = GameObject.Find("foodclose_btn").gameObject;
        foodset_left = GameObject.Find("left_btn").gameObject;
        foodset_right = GameObject.Find("right_btn").gameObject;

        // 餌設定ポップアップを非表示にする
        foodset_base.SetActive(false);
        foodset_pic.SetActive(false);
        foodset_txt.SetActive(false);
        foodset_set.SetActive(false);
        foodset_close.SetActive(false);
        foodset_left.SetActive(false);
        foodset_right.SetActive(false);

        // The popup search sets food_tag only for a slot with a count of at least 1, so the
        // decrement normally leaves 0 or more. Example: with food05 selected and food05_num at 2,
        // the value 1 is stored under the key food05_num. A null tag matches no case, and no count
        // changes.
        switch(Inisial.food_tag)
        {
            case "food01":
                img_set_food.sprite = food01;
                Inisial.food01_num--;
                PlayerPrefs.SetInt("food01_num", Inisial.food01_num);
                break;

            case "food02":
                img_set_food.sprite = food02;
                Inisial.food02_num--;
                PlayerPrefs.SetInt("food02_num", Inisial.food02_num);
                break;

            case "food03":
                img_set_food.sprite = food03;
                Inisial.food03_num--;
                PlayerPrefs.SetInt("food03_num", Inisial.food03_num);
                break;

            case "food04":
                img_set_food.sprite = food04;
                Inisial.food04_num--;
                PlayerPrefs.SetInt("food04_num", Inisial.food04_num);
                break;

            case "food05":
                img_set_food.sprite = food05;
                Inisial.food05_num--;
                PlayerPrefs.SetInt("food05_num", Inisial.food05_num);
                break;

            case "food06":
                img_set_food.sprite = food06;
                Inisial.food06_num--;
                PlayerPrefs.SetInt("food06_num", Inisial.food06_num);
                break;

            case "food07":
                img_set_food.sprite = food07;
                Inisial.food07_num--;
                PlayerPrefs.SetInt("food07_num", Inisial.food07_num);
                break;

            case "food08":
                img_set_food.sprite = food08;
                Inisial.food08_num--;
                PlayerPrefs.SetInt("food08_num", Inisial.food08_num);
                break;

            case "food09":
                img_set_food.sprite = food09;
                Inisial.food09_num--;
                PlayerPrefs.SetInt("food09_num", Inisial.food09_num);
                break;

            case "food10":
                img_set_food.sprite = food10;
                Inisial.food10_num--;
                PlayerPrefs.SetInt("food10_num", Inisial.food10_num);
                break;

            case "food11":
                img_set_food.sprite = food11;
                Inisial.food11_num--;
                PlayerPrefs.SetInt("food11_num", Inisial.food11_num);
                break;

            case "food12":
                img_set_food.sprite = food12;
                Inisial.food12_num--;
                PlayerPrefs.SetInt("food12_num", Inisial.food12_num);
                break;

            case "food13":
                img_set_food.sprite = food13;
                Inisial.food13_num--;
                PlayerPrefs.SetInt("food13_num", Inisial.food13_num);
                break;

            case "food14":
                img_set_food.sprite = food14;
                Inisial.food14_num--;
                PlayerPrefs.SetInt("food14_num", Inisial.food14_num);
                break;

            case "food15":
                img_set_food.sprite = food15;
                Inisial.food15_num--;
                PlayerPrefs.SetInt("food15_num", Inisial.food15_num);
                break;

            case "food16":
                img_set_food.sprite = food16;
                Inisial.food16_num--;
                PlayerPrefs.SetInt("food16_num", Inisial.food16_num);
                break;

            case "food17":
                img_set_food.sprite = food17;
                Inisial.food17_num--;
                PlayerPrefs.SetInt("food17_num", Inisial.food17_num);
                break;

            case "food18":
                img_set_food.sprite = food18;
                Inisial.food18_num--;
                PlayerPrefs.SetInt("food18_num", Inisial.food18_num);
                break;
        }

        // These writes run whatever food_tag holds, including null.
        Inisial.bbatime_disp = 1;
        PlayerPrefs.SetInt("bbatime_disp", Inisial.bbatime_disp);

        // The timer restarts from 0 each time a food is set, both in memory and in saved data.
        Inisial.bba_time = 0f;
        PlayerPrefs.SetFloat("bba_time", Inisial.bba_time);

        // Records which food was placed, using the same foodNN key as the counts.
        Inisial.food_set = Inisial.food_tag;
        PlayerPrefs.SetString("food_set", Inisial.food_set);

        // Activated only after its sprite was chosen above, so the new food appears with the
        // correct picture.
        set_food.SetActive(true);
        set_sound.Play();
    }
}
