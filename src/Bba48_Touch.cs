/*
 * Runs the tap-triggered lift sequence for this character. A tap on a collider with the same tag
 * sets Inisial.bba_bacume, and Update then starts the animator, waits half a second, plays a sound
 * once and moves the object up each frame until its y passes 0.76. On arrival it clears the shared
 * flags and saves bba_disp and bbatime_disp to PlayerPrefs. If bba_getnum is at least 48 and
 * ending_flg is not 1, it starts a 1.5-second countdown that loads the Ending scene; otherwise it
 * shows the leaflet objects with a popup and hides bba48. The second field times both phases, so
 * each phase resets it to 0.
 */
using UnityEngine;

public class Bba48_Touch : MonoBehaviour
{
    public GameObject bba48;
    public GameObject bacume_kanki;
    public Animator bacume_anim;
    public GameObject chirashi;
    public GameObject chirashi_point;
    /// <summary>
    /// Working copy of the position; it is read again from the transform before each step, because
    /// a Vector2 holds a copy and not a reference.
    /// </summary>
    Vector2 Pos;
    /// <summary>
    /// 1 once the lift animation has been started for the current run; reset to 0 on arrival so a
    /// later tap starts it again.
    /// </summary>
    private int bacume_flg;

    /// <summary>
    /// Ensures the sound plays once per run, not on every frame after the delay.
    /// </summary>
    private int bbaup_flg;
    float second;
    public AudioSource bacume_sound;
    private int start_flg;

    // Start is called before the first frame update
    void Start()
    {
        bacume_anim = bacume_kanki.GetComponent<Animator>();
        Pos = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        // Ending countdown: fade_flg stays 2 while it runs and is set to 0 just before the scene
        // load.
        if(start_flg == 1) {
            second += Time.deltaTime;

            if(second >= 1.5f) {
                Inisial.fade_flg = 0;
                start_flg = 0;
                second = 0f;

                UnityEngine.SceneManagement.SceneManager.LoadScene("Ending");
                UnityEngine.Resources.UnloadUnusedAssets();
		        System.GC.Collect();
            }
        }

        if(Inisial.bba_bacume == 1) {

            if(bacume_flg == 0) {
                bacume_anim.SetBool("bacume_flg", true);
                bacume_flg = 1;
                bbaup_flg = 0;
            }

            second += Time.deltaTime;

            // Nothing moves until half a second after the tap has been registered.
            if(second >= 0.5f) {
                if(bbaup_flg != 1) {
                    bacume_sound.Play();
                    bbaup_flg = 1;
                }

                Pos = transform.position;

                // Example: with y at 0.70 and bacume_speed 0.05, y becomes 0.75, then 0.80 on the
                // next frame; the frame after that sees 0.80 > 0.76 and takes the arrival branch.
                if(Pos.y <= 0.76f) {
                    Pos.y += Inisial.bacume_speed;
                    transform.position = Pos;
                } else {
                    bacume_flg = 0;
                    second = 0f;
                    Inisial.bba_bacume = 0;
                    Inisial.bba_disp = 0;
                    PlayerPrefs.SetInt("bba_disp", Inisial.bba_disp);
                    PlayerPrefs.SetInt("bbatime_disp", Inisial.bbatime_disp);
                    
                    if(Inisial.bba_getnum >= 48) {
                        if(Inisial.ending_flg == 1) {
                            Inisial.chirashi_flg = 1;
                            chirashi.SetActive(true);
                            chirashi_point.SetActive(true);
                            bacume_anim.SetBool("bacume_flg", false);
                            Inisial.popup_text = "おばさんがチラシをおいていきました。タップで広告が表示されます。";
                            Inisial.popup_flg = 1;
                            bba48.SetActive(false);
                        } else {
                            start_flg = 1;
                            Inisial.fade_flg = 2;
                            second = 0f;
                        }
                    } else {
                        Inisial.chirashi_flg = 1;
                        chirashi.SetActive(true);
                        chirashi_point.SetActive(true);
                        bacume_anim.SetBool("bacume_flg", false);
                        Inisial.popup_text = "おばさんがチラシをおいていきました。タップで広告が表示されます。";
                        Inisial.popup_flg = 1;
                        bba48.SetActive(false);
                    }
                }
            }
        }

        // マウスの左クリック時
        if(Input.GetMouseButtonDown(0))
        {

            // Taps are ignored while the food set, popup or help panel is shown. Any collider
            // under the tap whose tag equals this object's tag sets bba_bacume, not only this
            // object's own collider.
            if(Inisial.foodset_disp != 1 && Inisial.popup_disp != 1 && Inisial.help_disp != 1){
            
                Collider2D aCollider2D = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));

                //何かがクリックされた
                if(aCollider2D)
                {
                    if(transform.tag == aCollider2D.transform.gameObject.tag)
                        {
                            Inisial.bba_bacume = 1;
                        }

                }
            }
        }
    }
}
