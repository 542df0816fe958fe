/*
 * Keeps several shared play-time counters running and draws one of them, Inisial.houchi_time, as a
 * seven-digit HHH:MM:SS readout built from digit sprites. Start looks up the seven digit images by
 * name and draws once. Update then adds the frame time to each counter, writes most of them to
 * PlayerPrefs, may add one unit of dust, and redraws. The three display methods share hour_disp
 * and mini_disp through fields, so they must run hours first, then minutes, then seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Time_Disp : MonoBehaviour
{
	// 時間関係
	public GameObject obj_hour03;
	public GameObject obj_hour02;
	public GameObject obj_hour01;
	// 分関係
	public GameObject obj_mini02;
	public GameObject obj_mini01;
	// 秒関係
	public GameObject obj_sec02;
	public GameObject obj_sec01;
	// 数字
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
	/// Image components of the seven digit objects, filled in Start; the display methods only
	/// change their sprite.
	/// </summary>
	private Image img_hour03;
	private Image img_hour02;
	private Image img_hour01;
	private Image img_mini02;
	private Image img_mini01;
	private Image img_sec02;
	private Image img_sec01;

	/// <summary>
	/// Whole hours, leftover minutes and leftover seconds of houchi_time from the latest redraw;
	/// the minute and second values are computed from the hour and minute values stored here.
	/// </summary>
	private int hour_disp;
	private int mini_disp;
	private int sec_disp;

    // Start is called before the first frame update
    void Start()
    {
    	// 時間関係
    	obj_hour03 = GameObject.Find("houchi_hour03").gameObject;
        // Each digit object is looked up by its scene name, replacing any inspector value; a name
        // not found in the scene gives null, and the .gameObject access then throws.
        img_hour03 = obj_hour03.GetComponent<Image>();
    	obj_hour02 = GameObject.Find("houchi_hour02").gameObject;
        img_hour02 = obj_hour02.GetComponent<Image>();
    	obj_hour01 = GameObject.Find("houchi_hour01").gameObject;
        img_hour01 = obj_hour01.GetComponent<Image>();
        // 分関係
    	obj_mini02 = GameObject.Find("houchi_mini02").gameObject;
        img_mini02 = obj_mini02.GetComponent<Image>();
    	obj_mini01 = GameObject.Find("houchi_mini01").gameObject;
        img_mini01 = obj_mini01.GetComponent<Image>();
        // 秒関係
    	obj_sec02 = GameObject.Find("houchi_sec02").gameObject;
        img_sec02 = obj_sec02.GetComponent<Image>();
    	obj_sec01 = GameObject.Find("houchi_sec01").gameObject;
        img_sec01 = obj_sec01.GetComponent<Image>();

    	// Drawn here so the readout shows the saved time on the first frame instead of the sprites
    	// placed in the scene.
    	func_HourDisp();
    	func_MiniDisp();
    	func_SecDisp();
    }

    // Update is called once per frame
    void Update()
    {
    	// can_time advances on every frame this component runs and is written back to PlayerPrefs
    	// each time, so the stored copy is never more than one frame behind.
    	Inisial.can_time += Time.deltaTime;
    	PlayerPrefs.SetFloat("can_time", Inisial.can_time);
    	// tvcm_time advances here but is not written to PlayerPrefs in this method.
    	Inisial.tvcm_time += Time.deltaTime;

    		// houchi_time is the value the readout below displays.
    		Inisial.houchi_time += Time.deltaTime;
    		PlayerPrefs.SetFloat("houchi_time", (float)Inisial.houchi_time);

            // セットしてたらスタート
            if (Inisial.food_set != null) {
                // bba_time counts only while Inisial.food_set holds something; while it is null,
                // this timer stays where it is.
                Inisial.bba_time += Time.deltaTime;
                PlayerPrefs.SetFloat("bba_time", Inisial.bba_time);
            }

            Inisial.dust_time += Time.deltaTime;
            PlayerPrefs.SetFloat("dust_time", Inisial.dust_time);
            // Adds one unit of dust when dust_time reaches dust_limit, except while load_scene is
            // 0 or 1. Because the test is dust_num <= dust_max, the count can reach dust_max + 1:
            // with dust_max at 5, a count of 5 still passes and becomes 6. While blocked,
            // dust_time keeps growing instead of resetting.
            if (Inisial.load_scene != 1 && Inisial.load_scene != 0 && Inisial.dust_time >= Inisial.dust_limit && Inisial.dust_num <= Inisial.dust_max) {
                Inisial.dust_num += 1;
                PlayerPrefs.SetInt("dust_num", Inisial.dust_num);
                // Resetting dust_time restarts the interval, so the next unit needs another full
                // dust_limit seconds.
                Inisial.dust_time = 0f;
                PlayerPrefs.SetFloat("dust_time", Inisial.dust_time);
            }

      	// Redrawn every frame, even when the whole-second value has not changed.
      	func_HourDisp();
      	func_MiniDisp();
      	func_SecDisp();

    }

    /// <summary>
    /// Shows whole hours as three digits: hundreds, tens and ones. For example, houchi_time 3725.4
    /// gives hour_disp 1 and the digits 0, 0, 1.
    /// </summary>
    public void func_HourDisp() {
        hour_disp = (int)(Inisial.houchi_time / 3600);

            // Above 999 hours this value is 10 or more and the default case shows 0, so 1234 hours
            // appears as 034.
            int hour_disp03 = hour_disp / 100;
            switch (hour_disp03) {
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
            // Tens digit: for 1234 hours, 1234 % 100 = 34, and 34 / 10 = 3.
            int hour_disp02 = hour_disp % 100 / 10;
            switch (hour_disp02) {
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

            int hour_disp01 = hour_disp % 10;
            switch (hour_disp01) {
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

    /// <summary>
    /// Relies on hour_disp having been set by func_HourDisp in the same redraw.
    /// </summary>
    public void func_MiniDisp() {
        // Minutes left after the whole hours, truncated: 3725.4 truncates to 3725, minus 3600
        // leaves 125, and 125 / 60 = 2.
        mini_disp = ((int)Inisial.houchi_time - (hour_disp * 3600)) / 60;

       	// For a non-negative time the minute value is 0 to 59, so only cases 0 to 5 are reached
       	// here.
       	int mini_disp02 = mini_disp / 10;
        switch (mini_disp02) {
        case 0:
            img_mini02.sprite = cnt00;
            break;
        case 1:
            img_mini02.sprite = cnt01;
            break;
        case 2:
            img_mini02.sprite = cnt02;
            break;
        case 3:
            img_mini02.sprite = cnt03;
            break;
        case 4:
            img_mini02.sprite = cnt04;
            break;
        case 5:
            img_mini02.sprite = cnt05;
            break;
        case 6:
            img_mini02.sprite = cnt06;
            break;
        case 7:
            img_mini02.sprite = cnt07;
            break;
        case 8:
            img_mini02.sprite = cnt08;
            break;
        case 9:
            img_mini02.sprite = cnt09;
            break;
        default:
            img_mini02.sprite = cnt00;
            break;
        }

        int mini_disp01 = mini_disp % 10;
        switch (mini_disp01) {
        case 0:
            img_mini01.sprite = cnt00;
            break;
        case 1:
            img_mini01.sprite = cnt01;
            break;
        case 2:
            img_mini01.sprite = cnt02;
            break;
        case 3:
            img_mini01.sprite = cnt03;
            break;
        case 4:
            img_mini01.sprite = cnt04;
            break;
        case 5:
            img_mini01.sprite = cnt05;
            break;
        case 6:
            img_mini01.sprite = cnt06;
            break;
        case 7:
            img_mini01.sprite = cnt07;
            break;
        case 8:
            img_mini01.sprite = cnt08;
            break;
        case 9:
            img_mini01.sprite = cnt09;
            break;
        default:
            img_mini01.sprite = cnt00;
            break;
        }
    }
    
    /// <summary>
    /// Relies on both hour_disp and mini_disp from this same redraw.
    /// </summary>
    public void func_SecDisp() {
        // Seconds left over: 3725 - (3600 + 2 * 60) = 5, which is drawn as the digits 0 and 5.
        sec_disp = (int)Inisial.houchi_time - ((hour_disp * 3600) + (mini_disp * 60));

       	int sec_disp02 = sec_disp / 10;
        switch (sec_disp02) {
        case 0:
            img_sec02.sprite = cnt00;
            break;
        case 1:
            img_sec02.sprite = cnt01;
            break;
        case 2:
            img_sec02.sprite = cnt02;
            break;
        case 3:
            img_sec02.sprite = cnt03;
            break;
        case 4:
            img_sec02.sprite = cnt04;
            break;
        case 5:
            img_sec02.sprite = cnt05;
            break;
        case 6:
            img_sec02.sprite = cnt06;
            break;
        case 7:
            img_sec02.sprite = cnt07;
            break;
        case 8:
            img_sec02.sprite = cnt08;
            break;
        case 9:
            img_sec02.sprite = cnt09;
            break;
        default:
            img_sec02.sprite = cnt00;
            break;
        }

        int sec_disp01 = sec_disp % 10;
        switch (sec_disp01) {
        case 0:
            img_sec01.sprite = cnt00;
            break;
        case 1:
            img_sec01.sprite = cnt01;
            break;
        case 2:
            img_sec01.sprite = cnt02;
            break;
        case 3:
            img_sec01.sprite = cnt03;
            break;
        case 4:
            img_sec01.sprite = cnt04;
            break;
        case 5:
            img_sec01.sprite = cnt05;
            break;
        case 6:
            img_sec01.sprite = cnt06;
            break;
        case 7:
            img_sec01.sprite = cnt07;
            break;
        case 8:
            img_sec01.sprite = cnt08;
            break;
        case 9:
            img_sec01.sprite = cnt09;
            break;
        default:
            img_sec01.sprite = cnt00;
            break;
        }
    }
}
