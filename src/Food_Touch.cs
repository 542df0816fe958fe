/*
 * On a left click while no detail, confirm or help panel is open, stores the clicked food's tag in
 * Inisial.food_tag and sets fooddetail_flg to 1. Every instance tests the same click, so only the
 * one whose own tag matches the hit collider's tag writes.
 */
using UnityEngine;

public class Food_Touch : MonoBehaviour {

	public string object_name;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Inisial.fooddetail_disp != 1 && Inisial.confirm_disp != 1 && Inisial.help_disp != 1 ) {
			if (Input.GetMouseButtonDown (0)) {
				Collider2D col = Physics2D.OverlapPoint (Camera.main.ScreenToWorldPoint (Input.mousePosition));
				if (col && gameObject.tag == col.transform.gameObject.tag) {
					Inisial.fooddetail_flg = 1;
					object_name = col.transform.gameObject.tag;
					Inisial.food_tag = object_name;
				}
			}
		}
	}
}
