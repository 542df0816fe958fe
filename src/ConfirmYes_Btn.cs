/*
 * Completes a purchase when the confirm dialog's yes action runs. The food picked earlier by
 * Food_Touch, held in Inisial.food_tag, gets its count raised by one and its price taken from
 * Inisial.hold_money, and both values are also written to PlayerPrefs under keys named like the
 * fields. Afterwards the button sound plays, the confirm flags in Inisial are reset to 0 and the
 * four dialog objects, looked up by name at call time, are deactivated. Resetting confirm_disp is
 * what lets Food_Touch accept taps on foods again.
 */
using UnityEngine;

public class ConfirmYes_Btn : MonoBehaviour {

	/// <summary>
	/// Dialog parts, not assigned in the Inspector but looked up by name inside Close_ConfirmDisp
	/// on every call.
	/// </summary>
	GameObject confirm_base;
	GameObject confirm_yes;
	GameObject confirm_no;
	GameObject confirm_text;
	/// <summary>
	/// Must be assigned in the Inspector, because Close_ConfirmDisp plays it before resetting the
	/// flags and hiding the dialog, so a missing source would stop the method before the dialog
	/// closes.
	/// </summary>
	public AudioSource confirm_sound;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Depends on Inisial.food_tag having been set by Food_Touch when the food was tapped; the tag
	/// string picks which count and price fields are used.
	/// </summary>
	public void Close_ConfirmDisp() {

		// Each case has the same shape. For example, with food01 priced at 100 and 500 held, the
		// result is food01_num one higher and hold_money 400. A new food needs its own case here,
		// with a PlayerPrefs key that matches its field name.
		switch (Inisial.food_tag) {
			case "food01":
				Inisial.food01_num += 1;
				// Each PlayerPrefs write follows its field update directly, so the stored value
				// and the static field hold the same number after every case.
				PlayerPrefs.SetInt("food01_num", Inisial.food01_num);

				Inisial.hold_money -= Inisial.food01_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food02":
				Inisial.food02_num += 1;
				PlayerPrefs.SetInt("food02_num", Inisial.food02_num);

				Inisial.hold_money -= Inisial.food02_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food03":
				Inisial.food03_num += 1;
				PlayerPrefs.SetInt("food03_num", Inisial.food03_num);

				Inisial.hold_money -= Inisial.food03_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food04":
				Inisial.food04_num += 1;
				PlayerPrefs.SetInt("food04_num", Inisial.food04_num);

				Inisial.hold_money -= Inisial.food04_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food05":
				Inisial.food05_num += 1;
				PlayerPrefs.SetInt("food05_num", Inisial.food05_num);

				Inisial.hold_money -= Inisial.food05_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food06":
				Inisial.food06_num += 1;
				PlayerPrefs.SetInt("food06_num", Inisial.food06_num);

				Inisial.hold_money -= Inisial.food06_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food07":
				Inisial.food07_num += 1;
				PlayerPrefs.SetInt("food07_num", Inisial.food07_num);

				Inisial.hold_money -= Inisial.food07_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food08":
				Inisial.food08_num += 1;
				PlayerPrefs.SetInt("food08_num", Inisial.food08_num);

				Inisial.hold_money -= Inisial.food08_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food09":
				Inisial.food09_num += 1;
				PlayerPrefs.SetInt("food09_num", Inisial.food09_num);

				Inisial.hold_money -= Inisial.food09_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food10":
				Inisial.food10_num += 1;
				PlayerPrefs.SetInt("food10_num", Inisial.food10_num);

				Inisial.hold_money -= Inisial.food10_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food11":
				Inisial.food11_num += 1;
				PlayerPrefs.SetInt("food11_num", Inisial.food11_num);

				Inisial.hold_money -= Inisial.food11_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food12":
				Inisial.food12_num += 1;
				PlayerPrefs.SetInt("food12_num", Inisial.food12_num);

				Inisial.hold_money -= Inisial.food12_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food13":
				Inisial.food13_num += 1;
				PlayerPrefs.SetInt("food13_num", Inisial.food13_num);

				Inisial.hold_money -= Inisial.food13_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food14":
				Inisial.food14_num += 1;
				PlayerPrefs.SetInt("food14_num", Inisial.food14_num);

				Inisial.hold_money -= Inisial.food14_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food15":
				Inisial.food15_num += 1;
				PlayerPrefs.SetInt("food15_num", Inisial.food15_num);

				Inisial.hold_money -= Inisial.food15_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food16":
				Inisial.food16_num += 1;
				PlayerPrefs.SetInt("food16_num", Inisial.food16_num);

				Inisial.hold_money -= Inisial.food16_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food17":
				Inisial.food17_num += 1;
				PlayerPrefs.SetInt("food17_num", Inisial.food17_num);

				Inisial.hold_money -= Inisial.food17_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

			case "food18":
				Inisial.food18_num += 1;
				PlayerPrefs.SetInt("food18_num", Inisial.food18_num);

				Inisial.hold_money -= Inisial.food18_price;
				PlayerPrefs.SetInt("hold_money", Inisial.hold_money);
				break;

		}

		//ボタン音
		confirm_sound.Play ();


		//確認状態? 0=表示しない
		Inisial.confirm_flg = 0;
		//アニメーション状態 0=表示終了
		Inisial.confirm_disp = 0;

		// GameObject.Find returns only active objects, so these lookups work only while the dialog
		// is still showing; called again once it is hidden, Find would return null and the
		// .gameObject access would throw.
		confirm_base = GameObject.Find ("confirm").gameObject;
		confirm_yes = GameObject.Find ("yes_btn").gameObject;
		confirm_no = GameObject.Find ("no_btn").gameObject;
		confirm_text = GameObject.Find ("confirm_text").gameObject;

		// The four parts are hidden one by one; together with confirm_disp now being 0, this lets
		// Food_Touch respond to clicks again.
		confirm_base.SetActive (false);
		confirm_yes.SetActive (false);
		confirm_no.SetActive (false);
		confirm_text.SetActive (false);
	}
}
