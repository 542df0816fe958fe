/*
 * Closes the food detail panel: it resets Inisial.fooddetail_flg and fooddetail_disp to 0, which
 * lets Food_Touch react to clicks again, then finds the panel's six objects by name, clears the
 * picture's sprite and deactivates them all.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodClose_Btn : MonoBehaviour {

	GameObject fooddetail_base;
	GameObject fooddetail_pic;
	GameObject fooddetail_txt;
	GameObject fooddetail_price;
	GameObject fooddetail_buy;
	GameObject fooddetail_close;
	Image img_fooddetail_pic;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Close_Disp () {
		Inisial.fooddetail_flg = 0;
		Inisial.fooddetail_disp = 0;

		// These lookups come before any SetActive(false), because GameObject.Find skips inactive
		// objects.
		fooddetail_base = GameObject.Find ("food_detail").gameObject;
		fooddetail_pic = GameObject.Find ("food_pic").gameObject;
		img_fooddetail_pic = fooddetail_pic.GetComponent <Image> ();
		fooddetail_txt = GameObject.Find ("food_txt").gameObject;
		fooddetail_price = GameObject.Find ("food_price").gameObject;
		fooddetail_buy = GameObject.Find ("buy_btn").gameObject;
		fooddetail_close = GameObject.Find ("foodclose_btn").gameObject;

		// With the sprite set to null, the picture stays empty until another sprite is assigned to
		// it.
		img_fooddetail_pic.sprite = null;

		fooddetail_base.SetActive (false);
		fooddetail_pic.SetActive (false);
		fooddetail_txt.SetActive (false);
		fooddetail_price.SetActive (false);
		fooddetail_buy.SetActive (false);
		fooddetail_close.SetActive (false);
	}
}
