/*
 * Runs on each can. On every click while help is closed, it finds the 2D collider under the
 * pointer. If that collider's tag matches this object's tag, it moves the bba character to the tap
 * point, restarts its "get_flg" animation and plays the can's "pick_flg" animation. It also lowers
 * Inisial.can_num, adds 10 to hold_money and saves it to PlayerPrefs. One second later the can
 * deactivates itself. When the count reaches zero and the vending-machine prompt is not yet on, it
 * turns the prompt on and queues a hint popup.
 */
using UnityEngine;

public class Can_Remove : MonoBehaviour
{
    public GameObject bba;
    public Animator bba_anim;
    public Animator can_anim;
    private SpriteRenderer img_can;
    /// <summary>
    /// Public so the tag of the last collider hit can be seen in the Inspector. Nothing else in
    /// this class reads it.
    /// </summary>
    public string object_name;

    private Vector2 pos_bba;
    private Vector3 pos;

    private Vector2 tapPoint;
    private Collider2D collition2d;
    /// <summary>
    /// pick_flg is 1 from the tap until the can hides itself. second counts the seconds since the
    /// tap.
    /// </summary>
    private int pick_flg = 0;
    private float second = 0;

    public AudioSource can_sound;
    // Start is called before the first frame update
    void Start()
    {
        bba_anim = bba.GetComponent<Animator>();
        can_anim = GetComponent<Animator>();
        img_can = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Hides the tapped object one second after pick-up; a tap on a can sets pick_flg to 1.
        if(pick_flg == 1)
        {
            second += Time.deltaTime;
            if(second >= 1)
            {
                gameObject.SetActive(false);
                pick_flg = 0;
            }
        }

        //押下通知(ヘルプ中はタッチできない)
        if(Inisial.help_disp != 1)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // Screen-to-world conversion of the pointer. Only x and y are copied into pos_bba
                // below, so the character keeps moving in 2D.
                pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                pos_bba = bba.transform.position;

                //タッチ操作の座標を作成
                tapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                //タッチ操作の座標が当たり判定と一致すれば判定
                collition2d = Physics2D.OverlapPoint(tapPoint);
                // A Unity object converts to false when it is null, so a click on empty space does
                // nothing.
                if (collition2d)
                {
                    //タップしたオブジェクト名を抽出
                    object_name = collition2d.transform.gameObject.tag;

                    //あき缶である場合
                    if (this.transform.tag == collition2d.transform.gameObject.tag)
                    {
                        // Raises the sort order so the can is drawn above sprites with a lower
                        // order while its pick animation plays.
                        img_can.sortingOrder = 9;
                        Inisial.can_num--;
                        can_sound.Play();

                        pos_bba.x = pos.x;
                        pos_bba.y = pos.y;
                        bba.transform.position = pos_bba;

                        // Setting the flag to false and then true in the same call ends with it
                        // true. Bba_Anim.AnimChange sets it back to false.
                        bba_anim.SetBool("get_flg", false);
                        bba_anim.SetBool("get_flg", true);

                        can_anim.SetBool("pick_flg", true);
                        pick_flg = 1;
                        second = 0;

                        // Each can is worth 10. Saving to PlayerPrefs straight away keeps the
                        // balance even if the scene changes before the can hides.
                        Inisial.hold_money += 10;
                        PlayerPrefs.SetInt("hold_money", Inisial.hold_money);

                        //ポップアップ
                        if (Inisial.can_num <= 0 && Inisial.jihanki_cm != 1)
                        {
                            // Shown once, when the last can is taken and the prompt is not already
                            // on. Setting jihanki_cm to 1 both suppresses a repeat and makes
                            // Jihanki_Touch show the vending machine.
                            Inisial.jihanki_cm = 1;
                            Inisial.popup_flg = 1;
                            Inisial.popup_text = "早く稼ぎたい方は、自販機をタップして動画を観ると、あき缶をゲットできます。";
                        }
                    }
                }
            }
        }
    }
}
