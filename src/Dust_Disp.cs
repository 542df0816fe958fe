/*
 * Creates dust sprites from the obj_dust template. Start recreates dust for the saved count, and
 * Update adds one each time Inisial.dust_time reaches dust_limit while dust_num is at most
 * dust_max. Every clone is named dust, drawn at sorting order 15 and placed at y 5. The first
 * clone this component makes goes to x -4, and the rest go to a random x between -1.82 and 1.82.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class Dust_Disp : MonoBehaviour
{
    public GameObject obj_dust;
    private SpriteRenderer img_dust;

    private float disp_x;
    private int dust_no;
    private int dust_cnt;

    // ２Dのポジション処理をする変数
    private Vector2 pos;
    private Vector2 pos_scale;

    // Start is called before the first frame update
    void Start()
    {
        dust_no = 0;

        //ゴミ所持数が１以上なら
        if(Inisial.dust_num >= 1){

                //dust_num回ごみを表示する
                for(dust_cnt = 1; dust_cnt <= Inisial.dust_num+1; dust_cnt++) {

                    // The loop runs dust_num + 1 times: with dust_num 2 it makes three clones, the
                    // first at x -4 and two at random x. With dust_num 0 it makes none, and
                    // dust_no stays 0.
                    GameObject clone = Instantiate(obj_dust) as GameObject;

                    if(dust_no != 0) {
                        // X 座標のランダムな値取得
                        disp_x = Random.Range(-1.82f, +1.82f);
                        pos.x = disp_x;
                        pos.y = 5f;
                        
                    } else {
                        pos.x = -4f;
                        pos.y = 5f;
                    }

                    // 生成した Texture の位置を設定する
                    clone.transform.position = pos;

                    dust_no++;

                    clone.name = "dust" ;

                    img_dust = clone.GetComponent<SpriteRenderer>();
                    img_dust.sortingOrder = 15;
                    clone.SetActive(true);

                }
        }
    }

    // Update is called once per frame
    void Update()
    {
        Inisial.dust_time += Time.deltaTime;
        // Saved on every frame, not only when dust is created.
        PlayerPrefs.SetFloat("dust_time", Inisial.dust_time);

        //ごみの発生は限界に達していなければ
        if(Inisial.dust_time >= Inisial.dust_limit && Inisial.dust_num <= Inisial.dust_max)
        {
            //ごみを生成する
            GameObject clone = Instantiate(obj_dust) as GameObject;

            // Only the random-x clones raise and save dust_num; the clone at x -4 is not counted.
            // The limit is checked before the increment, so with dust_num equal to dust_max one
            // more is made and the count reaches dust_max + 1.
            if(dust_no != 0){
                // X 座標のランダムな値取得
                disp_x = Random.Range(-1.82f, +1.82f);
                pos.x = disp_x;
                pos.y = 5f;
                

                //ごみの総数を追加する
                Inisial.dust_num++;
                PlayerPrefs.SetInt("dust_num", Inisial.dust_num);

            } else {
            pos.x = -4f;
            pos.y = 5f;
            }

            Inisial.dust_time = 0f;
            dust_no++;

            // 生成した Texture の位置を設定する
            clone.transform.position = pos;
            clone.name = "dust" ;

            img_dust = clone.GetComponent<SpriteRenderer>();
            img_dust.sortingOrder = 15;
            clone.SetActive(true);
        }
    }
}
