/*
 * Removes dust on tap. Each left click is converted to a world point. If the 2D collider there is
 * tagged dust, that object is destroyed and the shared count is lowered and saved to PlayerPrefs.
 * A sound also plays and this object's pick_flg animator bool is set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class Dust_Remove : MonoBehaviour
{
    public Animator dust_anim;

    public string object_name;
    private Vector2 pos_bba;
    private Vector3 pos;
    private Vector2 tapPoint; //タップしたら位置を取得する変数

    private Collider2D collition2d;

    public AudioSource dust_sound;


    // Start is called before the first frame update
    void Start()
    {
        dust_anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // クリックした場所のオブジェクトを消す処理
         // マウスをクリックしたとき
        if (Input.GetMouseButtonDown(0))
        {
            // マウス位置座標をScreen座標からWorld座標に変換する
            tapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            //Physics2Dを使用して、タップ位置のオブジェクトを取得する
            collition2d = Physics2D.OverlapPoint(tapPoint);
            // OverlapPoint gives a single collider or null; nothing happens on a miss or when the
            // tag is anything other than dust.
            if (collition2d)
            {
                //オブジェクトのタグを取得
                object_name = collition2d.transform.gameObject.tag;

                //オブジェクトのタグがdustなら
                if(object_name == "dust")
                {
                    Inisial.dust_num--;
                    dust_sound.Play();
                    // The flag is set on this component's own Animator, not on the object being
                    // destroyed.
                    dust_anim.SetBool("pick_flg", true);
                    PlayerPrefs.SetInt("dust_num", Inisial.dust_num);

                    // オブジェクトを消す
                    Destroy(collition2d.transform.gameObject);
                }
            }
        }
    }
}
