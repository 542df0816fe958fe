/*
 * Shows a food detail popup when another script sets Inisial.fooddetail_flg to 1 while
 * Inisial.fooddetail_disp is 0. Start finds the popup's six objects by name and hides them. On a
 * matching frame, Update picks the sprite, description and price for the food named in
 * Inisial.food_tag, shows the popup and enables the buy button only if Inisial.hold_money covers
 * the price. It then plays a sound and sets disp to 1 and flg to 0, so each request fills the
 * popup once. Left_Move and Right_Move clear both flags and hide the same objects, which lets a
 * later request open it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodDetail_Disp : MonoBehaviour
{
		/// <summary>
		/// Start overwrites this public value with the object named food_detail, so an Inspector
		/// assignment to it does not take effect; the same holds for the five objects below.
		/// </summary>
		public GameObject fooddetail_base;
		public GameObject fooddetail_pic;
		public GameObject fooddetail_txt;
		public GameObject fooddetail_price;
		public GameObject fooddetail_buy;
		public GameObject fooddetail_close;
		/// <summary>
		/// Start never looks these two up, so they must be assigned in the Inspector; Update writes
		/// the description and the price label into them.
		/// </summary>
		public Text txt_fooddetail;
		public Text price_fooddetail;
		/// <summary>
		/// The 18 sprites are matched to Inisial.food_tag by number in Update; for example, tag
		/// food07 shows food07.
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
		/// Cached from food_pic in Start so that Update can swap the sprite without another lookup.
		/// </summary>
		private Image img_fooddetail_pic;
		/// <summary>
		/// Set to 0 at the start of each display and to 1 if the money covers the price; it is read
		/// once to set the buy button's interactable state.
		/// </summary>
		private int buy_disp;
		public Button buy_button;
		public AudioSource popup_sound;

		// Use this for initialization
		void Start ()
		{
				// GameObject.Find only returns active objects, so these lookups must run before
				// the SetActive(false) calls below; if a name is missing, Find returns null and
				// the .gameObject access throws.
				fooddetail_base = GameObject.Find ("food_detail").gameObject;
				fooddetail_pic = GameObject.Find ("food_pic").gameObject;
				img_fooddetail_pic = fooddetail_pic.GetComponent<Image> ();
				fooddetail_txt = GameObject.Find ("food_txt").gameObject;
				fooddetail_price = GameObject.Find ("food_price").gameObject;
				fooddetail_buy = GameObject.Find ("buy_btn").gameObject;
				fooddetail_close = GameObject.Find ("foodclose_btn").gameObject;

				fooddetail_base.SetActive (false);
				fooddetail_pic.SetActive (false);
				fooddetail_txt.SetActive (false);
				fooddetail_price.SetActive (false);
				fooddetail_buy.SetActive (false);
				fooddetail_close.SetActive (false);
		}
		
		// Update is called once per frame
		void Update ()
		{
				// Both conditions must hold: flg asks for the popup and disp 0 means it is not
				// open, so a request made while the popup is shown is not acted on.
				if (Inisial.fooddetail_flg == 1 && Inisial.fooddetail_disp == 0) {

						// Cleared first, so a cheaper food shown earlier cannot leave the button
						// enabled.
						buy_disp = 0;

						// If the tag matches none of the 18 branches, including null as set by
						// Reset_Yes, the picture and texts of the last food stay, and the popup
						// still opens with buy_disp 0.
						if (Inisial.food_tag == "food01") {
								img_fooddetail_pic.sprite = food01;
								txt_fooddetail.text = Inisial.food01_text;
								// The price label is the number followed by a fixed suffix; for
								// example, a price of 300 is shown as 300 with the suffix
								// appended.
								price_fooddetail.text = Inisial.food01_price.ToString () + "円";
								// The comparison is >=, so exact money is enough: with hold_money
								// 300 and a price of 300 the button is enabled, but with 299 it is
								// not.
								if (Inisial.hold_money >= Inisial.food01_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food02") {
								img_fooddetail_pic.sprite = food02;
								txt_fooddetail.text = Inisial.food02_text;
								price_fooddetail.text = Inisial.food02_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food02_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food03") {
								img_fooddetail_pic.sprite = food03;
								txt_fooddetail.text = Inisial.food03_text;
								price_fooddetail.text = Inisial.food03_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food03_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food04") {
								img_fooddetail_pic.sprite = food04;
								txt_fooddetail.text = Inisial.food04_text;
								price_fooddetail.text = Inisial.food04_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food04_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food05") {
								img_fooddetail_pic.sprite = food05;
								txt_fooddetail.text = Inisial.food05_text;
								price_fooddetail.text = Inisial.food05_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food05_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food06") {
								img_fooddetail_pic.sprite = food06;
								txt_fooddetail.text = Inisial.food06_text;
								price_fooddetail.text = Inisial.food06_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food06_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food07") {
								img_fooddetail_pic.sprite = food07;
								txt_fooddetail.text = Inisial.food07_text;
								price_fooddetail.text = Inisial.food07_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food07_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food08") {
								img_fooddetail_pic.sprite = food08;
								txt_fooddetail.text = Inisial.food08_text;
								price_fooddetail.text = Inisial.food08_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food08_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food09") {
								img_fooddetail_pic.sprite = food09;
								txt_fooddetail.text = Inisial.food09_text;
								price_fooddetail.text = Inisial.food09_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food09_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food10") {
								img_fooddetail_pic.sprite = food10;
								txt_fooddetail.text = Inisial.food10_text;
								price_fooddetail.text = Inisial.food10_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food10_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food11") {
								img_fooddetail_pic.sprite = food11;
								txt_fooddetail.text = Inisial.food11_text;
								price_fooddetail.text = Inisial.food11_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food11_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food12") {
								img_fooddetail_pic.sprite = food12;
								txt_fooddetail.text = Inisial.food12_text;
								price_fooddetail.text = Inisial.food12_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food12_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food13") {
								img_fooddetail_pic.sprite = food13;
								txt_fooddetail.text = Inisial.food13_text;
								price_fooddetail.text = Inisial.food13_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food13_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food14") {
								img_fooddetail_pic.sprite = food14;
								txt_fooddetail.text = Inisial.food14_text;
								price_fooddetail.text = Inisial.food14_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food14_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food15") {
								img_fooddetail_pic.sprite = food15;
								txt_fooddetail.text = Inisial.food15_text;
								price_fooddetail.text = Inisial.food15_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food15_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food16") {
								img_fooddetail_pic.sprite = food16;
								txt_fooddetail.text = Inisial.food16_text;
								price_fooddetail.text = Inisial.food16_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food16_price) {
										buy_disp = 1;
								}

						} else if (Inisial.food_tag == "food17") {
								img_fooddetail_pic.sprite = food17;
								txt_fooddetail.text = Inisial.food17_text;
								price_fooddetail.text = Inisial.food17_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food17_price) {
										buy_disp = 1;
								}
			
						} else if (Inisial.food_tag == "food18") {
								// The last branch follows the same pattern as every branch above:
								// sprite, description, price label, then the money check.
								img_fooddetail_pic.sprite = food18;
								txt_fooddetail.text = Inisial.food18_text;
								price_fooddetail.text = Inisial.food18_price.ToString () + "円";
								if (Inisial.hold_money >= Inisial.food18_price) {
										buy_disp = 1;
								}
			
						} 
			
						// All parts are activated after their content is set, so the popup appears
						// with the new food already filled in.
						fooddetail_base.SetActive (true);
						fooddetail_pic.SetActive (true);
						fooddetail_txt.SetActive (true);
						fooddetail_price.SetActive (true);

						// The buy button is shown even when the food is unaffordable; the
						// interactable flag set below decides whether it responds.
						fooddetail_buy.SetActive (true);

						if(buy_disp == 1){
								buy_button.interactable = true;
						}else{
								buy_button.interactable = false;
						}

						fooddetail_close.SetActive (true);
						popup_sound.Play ();
						// disp 1 marks the popup as open and flg 0 consumes the request, so this
						// block runs once per request instead of every frame.
						Inisial.fooddetail_disp = 1;
						Inisial.fooddetail_flg = 0;
				}
	
		}
}
