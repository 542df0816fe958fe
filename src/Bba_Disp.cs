/*
 * Shows a visitor sprite and a placed food when the scene loads, then checks every frame whether
 * the visitor should appear. Start reads shared static state on Inisial: food_set picks the food
 * sprite and bba_disp picks the visitor sprite. Update waits until dust_num is 0 and bba_time has
 * reached the time threshold for the placed food, then calls Bba_Get. Bba_Get unlocks the visitor
 * numbered by bba_getnum and writes the unlock, the collected count and the next bba_disp to
 * PlayerPrefs. It also clears food_set, so Update stops calling it until food_set is set again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Start dereferences bba48, bba48_fade, set_food, chirashi, chirashi_point and bba48_complete
/// without null checks, so each must be assigned in the Inspector before the scene runs.
/// </summary>
public class Bba_Disp : MonoBehaviour
{
	/// <summary>
	/// Visitor object. Its SpriteRenderer is swapped to one of spr_bba01 to spr_bba48. Start hides
	/// it unless bba_disp selects a sprite, and Bba_Get always shows it.
	/// </summary>
	public GameObject bba48;
	/// <summary>
	/// Cached in Start from bba48; every sprite change to the visitor in this class goes through
	/// this renderer.
	/// </summary>
	SpriteRenderer bba48_img;
	public GameObject bba48_fade;
	/// <summary>
	/// Start replaces whatever is assigned here in the Inspector with the Animator found on
	/// bba48_fade. Bba_Get then drives its move_flg bool.
	/// </summary>
	public Animator bba48_fade_anim;

	/// <summary>
	/// Sprite N is used for visitor number N-1 in Bba_Get and for bba_disp value N in Start. For
	/// example, visitor number 0 and bba_disp 1 both show spr_bba01.
	/// </summary>
	public Sprite spr_bba01;
	public Sprite spr_bba02;
	public Sprite spr_bba03;
	public Sprite spr_bba04;
	public Sprite spr_bba05;
	public Sprite spr_bba06;
	public Sprite spr_bba07;
	public Sprite spr_bba08;
	public Sprite spr_bba09;
	public Sprite spr_bba10;
	public Sprite spr_bba11;
	public Sprite spr_bba12;
	public Sprite spr_bba13;
	public Sprite spr_bba14;
	public Sprite spr_bba15;
	public Sprite spr_bba16;
	public Sprite spr_bba17;
	public Sprite spr_bba18;
	public Sprite spr_bba19;
	public Sprite spr_bba20;
	public Sprite spr_bba21;
	public Sprite spr_bba22;
	public Sprite spr_bba23;
	public Sprite spr_bba24;
	public Sprite spr_bba25;
	public Sprite spr_bba26;
	public Sprite spr_bba27;
	public Sprite spr_bba28;
	public Sprite spr_bba29;
	public Sprite spr_bba30;
	public Sprite spr_bba31;
	public Sprite spr_bba32;
	public Sprite spr_bba33;
	public Sprite spr_bba34;
	public Sprite spr_bba35;
	public Sprite spr_bba36;
	public Sprite spr_bba37;
	public Sprite spr_bba38;
	public Sprite spr_bba39;
	public Sprite spr_bba40;
	public Sprite spr_bba41;
	public Sprite spr_bba42;
	public Sprite spr_bba43;
	public Sprite spr_bba44;
	public Sprite spr_bba45;
	public Sprite spr_bba46;
	public Sprite spr_bba47;
	public Sprite spr_bba48;

	public GameObject chirashi;
	public GameObject chirashi_point;

	/// <summary>
	/// Food marker. It is visible after Start only when food_set is non-null, and Bba_Get hides it
	/// again as soon as the visitor appears.
	/// </summary>
	public GameObject set_food;
	/// <summary>
	/// Cached in Start from set_food; only Start changes its sprite.
	/// </summary>
	SpriteRenderer img_set_food;

	/// <summary>
	/// Selected by the food_set strings "food01" to "food18" in Start. The same strings choose the
	/// matching foodNN_time threshold in Update.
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
	/// Captured in Start before bba48 is hidden. Bba_Get moves the visitor back here on every
	/// appearance, so each visit starts from the same place.
	/// </summary>
	Vector2 Pos;

	/// <summary>
	/// Stays hidden from Start onward and is shown only by the last visitor case in Bba_Get.
	/// </summary>
	public GameObject bba48_complete;

	/// <summary>
	/// Played only together with showing bba48_complete.
	/// </summary>
	public AudioSource complete_sound;

	// Start is called before the first frame update
	void Awake()
	{
	}
	/// <summary>
	/// Order matters here. The renderers and the Animator are fetched before the switches that use
	/// them, and bba48 is hidden first, so it ends up visible only when bba_disp is between 1 and
	/// 48.
	/// </summary>
	void Start()
	{
		Pos = bba48.transform.position;

		chirashi.SetActive (false);
		chirashi_point.SetActive (false);

		bba48_img = bba48.GetComponent<SpriteRenderer> ();

		bba48.SetActive (false);
		bba48_fade_anim = bba48_fade.GetComponent<Animator> ();

		img_set_food = set_food.GetComponent<SpriteRenderer> ();

		bba48_complete.SetActive (false);

		// Both shared food flags are reset on every scene load, whatever their previous values
		// were.
		Inisial.foodset_flg = 0;
		Inisial.foodset_disp = 0;

		// A null food_set hides the food marker. A non-null value that matches none of the 18
		// cases still shows set_food, keeping the sprite it already had.
		if (Inisial.food_set != null) {
			switch (Inisial.food_set) {
			case "food01":
				img_set_food.sprite = food01;
				break;
			case "food02":
				img_set_food.sprite = food02;
				break;
			case "food03":
				img_set_food.sprite = food03;
				break;
			case "food04":
				img_set_food.sprite = food04;
				break;
			case "food05":
				img_set_food.sprite = food05;
				break;
			case "food06":
				img_set_food.sprite = food06;
				break;
			case "food07":
				img_set_food.sprite = food07;
				break;
			case "food08":
				img_set_food.sprite = food08;
				break;
			case "food09":
				img_set_food.sprite = food09;
				break;
			case "food10":
				img_set_food.sprite = food10;
				break;
			case "food11":
				img_set_food.sprite = food11;
				break;
			case "food12":
				img_set_food.sprite = food12;
				break;
			case "food13":
				img_set_food.sprite = food13;
				break;
			case "food14":
				img_set_food.sprite = food14;
				break;
			case "food15":
				img_set_food.sprite = food15;
				break;
			case "food16":
				img_set_food.sprite = food16;
				break;
			case "food17":
				img_set_food.sprite = food17;
				break;
			case "food18":
				img_set_food.sprite = food18;
				break;
			}
			set_food.SetActive (true);
		} else {
			set_food.SetActive (false);
		}

		// bba_disp 0, or any value outside 1 to 48, matches no case, so the visitor stays hidden.
		// Bba_Get sets bba_disp to 0 in memory when bba_no is 48 or more.
		switch (Inisial.bba_disp) {
		// Each case maps bba_disp N to spr_bbaN and shows the visitor. Bba_Get sets bba_disp to
		// the unlocked visitor number plus one, so this shows the same sprite as the last
		// appearance. For example, visitor number 5 gets spr_bba06 and bba_disp 6, and case 6 here
		// also selects spr_bba06.
		case 1:
			bba48_img.sprite = spr_bba01;
			bba48.SetActive (true);
			break;

		case 2:
			bba48_img.sprite = spr_bba02;
			bba48.SetActive (true);
			break;

		case 3:
			bba48_img.sprite = spr_bba03;
			bba48.SetActive (true);
			break;

		case 4:
			bba48_img.sprite = spr_bba04;
			bba48.SetActive (true);
			break;

		case 5:
			bba48_img.sprite = spr_bba05;
			bba48.SetActive (true);
			break;

		case 6:
			bba48_img.sprite = spr_bba06;
			bba48.SetActive (true);
			break;

		case 7:
			bba48_img.sprite = spr_bba07;
			bba48.SetActive (true);
			break;

		case 8:
			bba48_img.sprite = spr_bba08;
			bba48.SetActive (true);
			break;

		case 9:
			bba48_img.sprite = spr_bba09;
			bba48.SetActive (true);
			break;

		case 10:
			bba48_img.sprite = spr_bba10;
			bba48.SetActive (true);
			break;

		case 11:
			bba48_img.sprite = spr_bba11;
			bba48.SetActive (true);
			break;

		case 12:
			bba48_img.sprite = spr_bba12;
			bba48.SetActive (true);
			break;

		case 13:
			bba48_img.sprite = spr_bba13;
			bba48.SetActive (true);
			break;

		case 14:
			bba48_img.sprite = spr_bba14;
			bba48.SetActive (true);
			break;

		case 15:
			bba48_img.sprite = spr_bba15;
			bba48.SetActive (true);
			break;

		case 16:
			bba48_img.sprite = spr_bba16;
			bba48.SetActive (true);
			break;

		case 17:
			bba48_img.sprite = spr_bba17;
			bba48.SetActive (true);
			break;

		case 18:
			bba48_img.sprite = spr_bba18;
			bba48.SetActive (true);
			break;

		case 19:
			bba48_img.sprite = spr_bba19;
			bba48.SetActive (true);
			break;

		case 20:
			bba48_img.sprite = spr_bba20;
			bba48.SetActive (true);
			break;

		case 21:
			bba48_img.sprite = spr_bba21;
			bba48.SetActive (true);
			break;

		case 22:
			bba48_img.sprite = spr_bba22;
			bba48.SetActive (true);
			break;

		case 23:
			bba48_img.sprite = spr_bba23;
			bba48.SetActive (true);
			break;

		case 24:
			bba48_img.sprite = spr_bba24;
			bba48.SetActive (true);
			break;

		case 25:
			bba48_img.sprite = spr_bba25;
			bba48.SetActive (true);
			break;

		case 26:
			bba48_img.sprite = spr_bba26;
			bba48.SetActive (true);
			break;

		case 27:
			bba48_img.sprite = spr_bba27;
			bba48.SetActive (true);
			break;

		case 28:
			bba48_img.sprite = spr_bba28;
			bba48.SetActive (true);
			break;

		case 29:
			bba48_img.sprite = spr_bba29;
			bba48.SetActive (true);
			break;

		case 30:
			bba48_img.sprite = spr_bba30;
			bba48.SetActive (true);
			break;

		case 31:
			bba48_img.sprite = spr_bba31;
			bba48.SetActive (true);
			break;

		case 32:
			bba48_img.sprite = spr_bba32;
			bba48.SetActive (true);
			break;

		case 33:
			bba48_img.sprite = spr_bba33;
			bba48.SetActive (true);
			break;

		case 34:
			bba48_img.sprite = spr_bba34;
			bba48.SetActive (true);
			break;

		case 35:
			bba48_img.sprite = spr_bba35;
			bba48.SetActive (true);
			break;

		case 36:
			bba48_img.sprite = spr_bba36;
			bba48.SetActive (true);
			break;

		case 37:
			bba48_img.sprite = spr_bba37;
			bba48.SetActive (true);
			break;

		case 38:
			bba48_img.sprite = spr_bba38;
			bba48.SetActive (true);
			break;

		case 39:
			bba48_img.sprite = spr_bba39;
			bba48.SetActive (true);
			break;

		case 40:
			bba48_img.sprite = spr_bba40;
			bba48.SetActive (true);
			break;

		case 41:
			bba48_img.sprite = spr_bba41;
			bba48.SetActive (true);
			break;

		case 42:
			bba48_img.sprite = spr_bba42;
			bba48.SetActive (true);
			break;

		case 43:
			bba48_img.sprite = spr_bba43;
			bba48.SetActive (true);
			break;

		case 44:
			bba48_img.sprite = spr_bba44;
			bba48.SetActive (true);
			break;

		case 45:
			bba48_img.sprite = spr_bba45;
			bba48.SetActive (true);
			break;

		case 46:
			bba48_img.sprite = spr_bba46;
			bba48.SetActive (true);
			break;

		case 47:
			bba48_img.sprite = spr_bba47;
			bba48.SetActive (true);
			break;

		case 48:
			bba48_img.sprite = spr_bba48;
			bba48.SetActive (true);
			break;
		}

	}

	// Update is called once per frame
	void Update()
	{
		// Nothing is checked while dust_num is nonzero, so the visitor cannot appear until it
		// reaches 0, even if bba_time is already past the threshold.
		if (Inisial.dust_num == 0) {
			// A null food_set matches no case. Update therefore does nothing between Bba_Get
			// clearing it and a new food being set, and Bba_Get is not re-entered on the following
			// frames.
			switch (Inisial.food_set) {
			case "food01":
				// Uses <=, so the visitor appears on the first frame that bba_time reaches or
				// passes the threshold. For example, with food01_time at 60, bba_time 59 waits and
				// 60 triggers. All 18 cases use this same comparison against their own threshold.
				if (Inisial.food01_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food02":
				if (Inisial.food02_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food03":
				if (Inisial.food03_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food04":
				if (Inisial.food04_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food05":
				if (Inisial.food05_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food06":
				if (Inisial.food06_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food07":
				if (Inisial.food07_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food08":
				if (Inisial.food08_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food09":
				if (Inisial.food09_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food10":
				if (Inisial.food10_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food11":
				if (Inisial.food11_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food12":
				if (Inisial.food12_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food13":
				if (Inisial.food13_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food14":
				if (Inisial.food14_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food15":
				if (Inisial.food15_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food16":
				if (Inisial.food16_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food17":
				if (Inisial.food17_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			case "food18":
				if (Inisial.food18_time <= Inisial.bba_time) {
					Bba_Get ();
				}
				break;
			}
		}
	}

	// ババアが出現する関数
	public void Bba_Get()
	{
		// 食材の情報をリセット
		Inisial.food_set = null;
		// 設置食材を非表示に
		set_food.SetActive(false);

		// 日本地図の表示（アニメーションを元の位置に戻す）
		bba48_fade_anim.SetBool("move_flg", false);
		// ババアの出現のためのタイマーのリセット
		Inisial.bbatime_disp = 0;
		// Saved right away so the stored timer matches the in-memory reset before the visitor is
		// chosen.
		PlayerPrefs.SetInt ("bbatime_disp", Inisial.bbatime_disp);

		// Once all 48 are collected and ending_flg is 1, a visitor is picked at random; the pick
		// is kept apart from bba_getnum, so the collected count stays at 48.
		// Random.Range with ints excludes the upper bound, so this yields 1 to 47: case 0 is never
		// picked here.
		int bba_no = Inisial.bba_getnum;
		// If bba_getnum is 48 or more but ending_flg is not 1, bba_no keeps that value and no case
		// below matches. No unlock, sprite or popup_text is set, yet the visitor is still shown
		// and popup_flg is still raised.
		if (Inisial.bba_getnum >= 48 && Inisial.ending_flg == 1) {
			bba_no = Random.Range (1, 48);
		}

		// 48種類のババアの出現
		switch (bba_no) {
		// Case k unlocks visitor k+1. It sets the matching bbaNN_get to 1, saves it under the key
		// with the same name, swaps the sprite and builds popup_text from that visitor's name
		// field. For example, bba_getnum 5 selects case 5, which unlocks bba06 with spr_bba06.
		case 0:
			Inisial.bba01_get = 1;
			PlayerPrefs.SetInt ("bba01_get", Inisial.bba01_get);
			bba48_img.sprite = spr_bba01;
			Inisial.popup_text = Inisial.bba01_name+"がきました。ババアをタップしてみてね！";
			break;
		case 1:
			Inisial.bba02_get = 1;
			PlayerPrefs.SetInt ("bba02_get", Inisial.bba02_get);
			bba48_img.sprite = spr_bba02;
			Inisial.popup_text = Inisial.bba02_name+"がきました。ババアをタップしてみてね！";
			// move_flg was cleared at the top of the method. Twenty of the 48 cases, this one
			// first, set it back to true; the others leave it false, so the animator state depends
			// on which visitor arrived.
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 2:
			Inisial.bba03_get = 1;
			PlayerPrefs.SetInt ("bba03_get", Inisial.bba03_get);
			bba48_img.sprite = spr_bba03;
			Inisial.popup_text = Inisial.bba03_name+"がきました。ババアをタップしてみてね！";
			break;
		case 3:
			Inisial.bba04_get = 1;
			PlayerPrefs.SetInt ("bba04_get", Inisial.bba04_get);
			bba48_img.sprite = spr_bba04;
			Inisial.popup_text = Inisial.bba04_name+"がきました。ババアをタップしてみてね！";
			break;
		case 4:
			Inisial.bba05_get = 1;
			PlayerPrefs.SetInt ("bba05_get", Inisial.bba05_get);
			bba48_img.sprite = spr_bba05;
			Inisial.popup_text = Inisial.bba05_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 5:
			Inisial.bba06_get = 1;
			PlayerPrefs.SetInt ("bba06_get", Inisial.bba06_get);
			bba48_img.sprite = spr_bba06;
			Inisial.popup_text = Inisial.bba06_name+"がきました。ババアをタップしてみてね！";
			break;
		case 6:
			Inisial.bba07_get = 1;
			PlayerPrefs.SetInt ("bba07_get", Inisial.bba07_get);
			bba48_img.sprite = spr_bba07;
			Inisial.popup_text = Inisial.bba07_name+"がきました。ババアをタップしてみてね！";
			break;
		case 7:
			Inisial.bba08_get = 1;
			PlayerPrefs.SetInt ("bba08_get", Inisial.bba08_get);
			bba48_img.sprite = spr_bba08;
			Inisial.popup_text = Inisial.bba08_name+"がきました。ババアをタップしてみてね！";
			break;
		case 8:
			Inisial.bba09_get = 1;
			PlayerPrefs.SetInt ("bba09_get", Inisial.bba09_get);
			bba48_img.sprite = spr_bba09;
			Inisial.popup_text = Inisial.bba09_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 9:
			Inisial.bba10_get = 1;
			PlayerPrefs.SetInt ("bba10_get", Inisial.bba10_get);
			bba48_img.sprite = spr_bba10;
			Inisial.popup_text = Inisial.bba10_name+"がきました。ババアをタップしてみてね！";
			break;
		case 10:
			Inisial.bba11_get = 1;
			PlayerPrefs.SetInt ("bba11_get", Inisial.bba11_get);
			bba48_img.sprite = spr_bba11;
			Inisial.popup_text = Inisial.bba11_name+"がきました。ババアをタップしてみてね！";
			break;
		case 11:
			Inisial.bba12_get = 1;
			PlayerPrefs.SetInt ("bba12_get", Inisial.bba12_get);
			bba48_img.sprite = spr_bba12;
			Inisial.popup_text = Inisial.bba12_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 12:
			Inisial.bba13_get = 1;
			PlayerPrefs.SetInt ("bba13_get", Inisial.bba13_get);
			bba48_img.sprite = spr_bba13;
			Inisial.popup_text = Inisial.bba13_name+"がきました。ババアをタップしてみてね！";
			break;
		case 13:
			Inisial.bba14_get = 1;
			PlayerPrefs.SetInt ("bba14_get", Inisial.bba14_get);
			bba48_img.sprite = spr_bba14;
			Inisial.popup_text = Inisial.bba14_name+"がきました。ババアをタップしてみてね！";
			break;
		case 14:
			Inisial.bba15_get = 1;
			PlayerPrefs.SetInt ("bba15_get", Inisial.bba15_get);
			bba48_img.sprite = spr_bba15;
			Inisial.popup_text = Inisial.bba15_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 15:
			Inisial.bba16_get = 1;
			PlayerPrefs.SetInt ("bba16_get", Inisial.bba16_get);
			bba48_img.sprite = spr_bba16;
			Inisial.popup_text = Inisial.bba16_name+"がきました。ババアをタップしてみてね！";
			break;
		case 16:
			Inisial.bba17_get = 1;
			PlayerPrefs.SetInt ("bba17_get", Inisial.bba17_get);
			bba48_img.sprite = spr_bba17;
			Inisial.popup_text = Inisial.bba17_name+"がきました。ババアをタップしてみてね！";
			break;
		case 17:
			Inisial.bba18_get = 1;
			PlayerPrefs.SetInt ("bba18_get", Inisial.bba18_get);
			bba48_img.sprite = spr_bba18;
			Inisial.popup_text = Inisial.bba18_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 18:
			Inisial.bba19_get = 1;
			PlayerPrefs.SetInt ("bba19_get", Inisial.bba19_get);
			bba48_img.sprite = spr_bba19;
			Inisial.popup_text = Inisial.bba19_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 19:
			Inisial.bba20_get = 1;
			PlayerPrefs.SetInt ("bba20_get", Inisial.bba20_get);
			bba48_img.sprite = spr_bba20;
			Inisial.popup_text = Inisial.bba20_name+"がきました。ババアをタップしてみてね！";
			break;
		case 20:
			Inisial.bba21_get = 1;
			PlayerPrefs.SetInt ("bba21_get", Inisial.bba21_get);
			bba48_img.sprite = spr_bba21;
			Inisial.popup_text = Inisial.bba21_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 21:
			Inisial.bba22_get = 1;
			PlayerPrefs.SetInt ("bba22_get", Inisial.bba22_get);
			bba48_img.sprite = spr_bba22;
			Inisial.popup_text = Inisial.bba22_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 22:
			Inisial.bba23_get = 1;
			PlayerPrefs.SetInt ("bba23_get", Inisial.bba23_get);
			bba48_img.sprite = spr_bba23;
			Inisial.popup_text = Inisial.bba23_name+"がきました。ババアをタップしてみてね！";
			break;
		case 23:
			Inisial.bba24_get = 1;
			PlayerPrefs.SetInt ("bba24_get", Inisial.bba24_get);
			bba48_img.sprite = spr_bba24;
			Inisial.popup_text = Inisial.bba24_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 24:
			Inisial.bba25_get = 1;
			PlayerPrefs.SetInt ("bba25_get", Inisial.bba25_get);
			bba48_img.sprite = spr_bba25;
			Inisial.popup_text = Inisial.bba25_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 25:
			Inisial.bba26_get = 1;
			PlayerPrefs.SetInt ("bba26_get", Inisial.bba26_get);
			bba48_img.sprite = spr_bba26;
			Inisial.popup_text = Inisial.bba26_name+"がきました。ババアをタップしてみてね！";
			break;
		case 26:
			Inisial.bba27_get = 1;
			PlayerPrefs.SetInt ("bba27_get", Inisial.bba27_get);
			bba48_img.sprite = spr_bba27;
			Inisial.popup_text = Inisial.bba27_name+"がきました。ババアをタップしてみてね！";
			break;
		case 27:
			Inisial.bba28_get = 1;
			PlayerPrefs.SetInt ("bba28_get", Inisial.bba28_get);
			bba48_img.sprite = spr_bba28;
			Inisial.popup_text = Inisial.bba28_name+"がきました。ババアをタップしてみてね！";
			break;
		case 28:
			Inisial.bba29_get = 1;
			PlayerPrefs.SetInt ("bba29_get", Inisial.bba29_get);
			bba48_img.sprite = spr_bba29;
			Inisial.popup_text = Inisial.bba29_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 29:
			Inisial.bba30_get = 1;
			PlayerPrefs.SetInt ("bba30_get", Inisial.bba30_get);
			bba48_img.sprite = spr_bba30;
			Inisial.popup_text = Inisial.bba30_name+"がきました。ババアをタップしてみてね！";
			break;
		case 30:
			Inisial.bba31_get = 1;
			PlayerPrefs.SetInt ("bba31_get", Inisial.bba31_get);
			bba48_img.sprite = spr_bba31;
			Inisial.popup_text = Inisial.bba31_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 31:
			Inisial.bba32_get = 1;
			PlayerPrefs.SetInt ("bba32_get", Inisial.bba32_get);
			bba48_img.sprite = spr_bba32;
			Inisial.popup_text = Inisial.bba32_name+"がきました。ババアをタップしてみてね！";
			break;
		case 32:
			Inisial.bba33_get = 1;
			PlayerPrefs.SetInt ("bba33_get", Inisial.bba33_get);
			bba48_img.sprite = spr_bba33;
			Inisial.popup_text = Inisial.bba33_name+"がきました。ババアをタップしてみてね！";
			break;
		case 33:
			Inisial.bba34_get = 1;
			PlayerPrefs.SetInt ("bba34_get", Inisial.bba34_get);
			bba48_img.sprite = spr_bba34;
			Inisial.popup_text = Inisial.bba34_name+"がきました。ババアをタップしてみてね！";
			break;
		case 34:
			Inisial.bba35_get = 1;
			PlayerPrefs.SetInt ("bba35_get", Inisial.bba35_get);
			bba48_img.sprite = spr_bba35;
			Inisial.popup_text = Inisial.bba35_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 35:
			Inisial.bba36_get = 1;
			PlayerPrefs.SetInt ("bba36_get", Inisial.bba36_get);
			bba48_img.sprite = spr_bba36;
			Inisial.popup_text = Inisial.bba36_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 36:
			Inisial.bba37_get = 1;
			PlayerPrefs.SetInt ("bba37_get", Inisial.bba37_get);
			bba48_img.sprite = spr_bba37;
			Inisial.popup_text = Inisial.bba37_name+"がきました。ババアをタップしてみてね！";
			break;
		case 37:
			Inisial.bba38_get = 1;
			PlayerPrefs.SetInt ("bba38_get", Inisial.bba38_get);
			bba48_img.sprite = spr_bba38;
			Inisial.popup_text = Inisial.bba38_name+"がきました。ババアをタップしてみてね！";
			break;
		case 38:
			Inisial.bba39_get = 1;
			PlayerPrefs.SetInt ("bba39_get", Inisial.bba39_get);
			bba48_img.sprite = spr_bba39;
			Inisial.popup_text = Inisial.bba39_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 39:
			Inisial.bba40_get = 1;
			PlayerPrefs.SetInt ("bba40_get", Inisial.bba40_get);
			bba48_img.sprite = spr_bba40;
			Inisial.popup_text = Inisial.bba40_name+"がきました。ババアをタップしてみてね！";
			break;
		case 40:
			Inisial.bba41_get = 1;
			PlayerPrefs.SetInt ("bba41_get", Inisial.bba41_get);
			bba48_img.sprite = spr_bba41;
			Inisial.popup_text = Inisial.bba41_name+"がきました。ババアをタップしてみてね！";
			break;
		case 41:
			Inisial.bba42_get = 1;
			PlayerPrefs.SetInt ("bba42_get", Inisial.bba42_get);
			bba48_img.sprite = spr_bba42;
			Inisial.popup_text = Inisial.bba42_name+"がきました。ババアをタップしてみてね！";
			break;
		case 42:
			Inisial.bba43_get = 1;
			PlayerPrefs.SetInt ("bba43_get", Inisial.bba43_get);
			bba48_img.sprite = spr_bba43;
			Inisial.popup_text = Inisial.bba43_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 43:
			Inisial.bba44_get = 1;
			PlayerPrefs.SetInt ("bba44_get", Inisial.bba44_get);
			bba48_img.sprite = spr_bba44;
			Inisial.popup_text = Inisial.bba44_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 44:
			Inisial.bba45_get = 1;
			PlayerPrefs.SetInt ("bba45_get", Inisial.bba45_get);
			bba48_img.sprite = spr_bba45;
			Inisial.popup_text = Inisial.bba45_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		case 45:
			Inisial.bba46_get = 1;
			PlayerPrefs.SetInt ("bba46_get", Inisial.bba46_get);
			Inisial.popup_text = Inisial.bba46_name+"がきました。ババアをタップしてみてね！";
			bba48_img.sprite = spr_bba46;
			break;
		case 46:
			Inisial.bba47_get = 1;
			PlayerPrefs.SetInt ("bba47_get", Inisial.bba47_get);
			bba48_img.sprite = spr_bba47;
			Inisial.popup_text = Inisial.bba47_name+"がきました。ババアをタップしてみてね！";
			bba48_fade_anim.SetBool("move_flg", true);
			break;
		// Besides the usual unlock, the last visitor shows bba48_complete and plays
		// complete_sound. The random pick range 1 to 47 includes 47, so after completion a random
		// visit can show the completion object and play the sound again.
		case 47:
			Inisial.bba48_get = 1;
			PlayerPrefs.SetInt ("bba48_get", Inisial.bba48_get);
			bba48_img.sprite = spr_bba48;
			Inisial.popup_text = Inisial.bba48_name+"がきました。ババアをタップしてみてね！";
			// Activated after the sprite and popup text are set, so it appears in the same call
			// that shows the visitor.
			bba48_complete.SetActive (true);
			complete_sound.Play ();
			break;
		}

		// ババアの表示
		bba48.SetActive (true);

		// ポップアップフラグの開始
		Inisial.popup_flg = 1;

		// 次出てくる個体の数値を設定
		if (bba_no < 48) {
			// bba_disp is one-based: after visitor number 0 (visitor 01) it becomes 1, which Start
			// maps back to spr_bba01 on the next load. The else branch is only reached when
			// bba_getnum is already 48 or more and no visitor was picked at random.
			Inisial.bba_disp = bba_no + 1;
		} else {
			// Reached only when bba_no is 48 or more, which means the visitor was not picked at
			// random; Start treats 0 as "show no visitor".
			Inisial.bba_disp = 0;
		}

		// ババアの位置を初期位置に
		bba48.transform.position = Pos;
		// ババアのタイマーを初期化
		Inisial.bba_time = 0;
		// 取得数を増やす
		if (Inisial.bba_getnum < 48) {
			// Caps the count at 48.
			Inisial.bba_getnum += 1;
			// The count is saved only when it changes. Once it reaches 48, neither the field nor
			// the key is written again.
			PlayerPrefs.SetInt ("bba_getnum", Inisial.bba_getnum);
		}
		// 次出現する個体番号を保存
		if (Inisial.bba_disp != 0) {
			// Skipped when bba_disp is 0, so the stored key keeps its last nonzero value while the
			// in-memory value is 0.
			PlayerPrefs.SetInt ("bba_disp", Inisial.bba_disp);
		}

		// food_setの初期化
		Inisial.food_set = null;
		// food_set was already nulled at the top of the method. It is set to null again here right
		// before being written under the food_set key, so the saved value matches the cleared
		// selection.
		PlayerPrefs.SetString ("food_set", Inisial.food_set);
	}
}
