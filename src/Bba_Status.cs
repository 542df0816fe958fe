/*
 * Gives the character a random pose and x position at start, then rolls both again every 60
 * seconds. The pose is sit or sleep with even odds, because Random.Range(0, 2) returns 0 or 1. The
 * x value is taken from -1.01 to 1.07. The timer is the shared Inisial.bbastate_time, which Start
 * resets to 0.
 */
using UnityEngine;

public class Bba_Status : MonoBehaviour
{
    public GameObject bba;

    private SpriteRenderer bba_img;
    public Sprite spr_sleep;
    public Sprite spr_sit;

    private float disp_x;
    private Vector2 pos;

    // Start is called before the first frame update
    void Start()
    {
        // SpriteRendererの初期化
        bba_img = bba.GetComponent<SpriteRenderer>();

        // 座標を取得
        pos = bba.transform.position;

        if(Random.Range(0, 2) == 0){
            bba_img.sprite = spr_sit;
        } else {
            bba_img.sprite = spr_sleep;
        }

        disp_x = Random.Range(-1.01f, 1.07f);
        // xの座標を変更する
        pos.x = disp_x;

        // 座標を戻す
        bba.transform.position = pos;

        Inisial.bbastate_time = 0f;
    }

    // Update is called once per frame
    void Update()
    {
        Inisial.bbastate_time += Time.deltaTime;

        // Only x changes; y and z stay as they are. The timer is reset to 0 rather than reduced by
        // 60, so any time past 60 is dropped.
        if(Inisial.bbastate_time >= 60f){

            if(Random.Range(0, 2) == 0){
                bba_img.sprite = spr_sit;
            } else {
                bba_img.sprite = spr_sleep;
            }

            // 座標を取得
            pos = bba.transform.position;

            disp_x = Random.Range(-1.01f, 1.07f);
            // xの座標を変更する
            pos.x = disp_x;

            // 座標を戻す
            bba.transform.position = pos;

            Inisial.bbastate_time = 0f;
        }
    }
}
