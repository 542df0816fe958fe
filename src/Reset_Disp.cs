/*
 * Shows the reset confirmation popup once reset_btn sets Inisial.reset_flg to 1 while
 * Inisial.reset_disp is 0. Start finds the four parts by name and hides them. Update shows them,
 * plays a sound and consumes the flag. Reset_Yes and Reset_No clear both flags and hide the popup
 * root.
 */
using UnityEngine;

public class Reset_Disp : MonoBehaviour
{
		public GameObject reset_base;
		public GameObject reset_yes;
		public GameObject reset_no;
		public GameObject reset_text;
		public AudioSource popup_sound;

		// Use this for initialization
		void Start ()
		{
				// These lookups must run while the objects are still active, because
				// GameObject.Find skips inactive objects.
				reset_base = GameObject.Find ("reset_popup").gameObject;
				reset_yes = GameObject.Find ("yes_btn").gameObject;
				reset_no = GameObject.Find ("no_btn").gameObject;
				reset_text = GameObject.Find ("reset_txt").gameObject;
		
				reset_base.SetActive (false);
				reset_yes.SetActive (false);
				reset_no.SetActive (false);
				reset_text.SetActive (false);
		
		}
		
		// Update is called once per frame
		void Update ()
		{
				if (Inisial.reset_flg == 1 && Inisial.reset_disp == 0) {

						reset_base.SetActive (true);
						reset_yes.SetActive (true);
						reset_no.SetActive (true);
						reset_text.SetActive (true);
					
						popup_sound.Play ();
						// Setting disp to 1 and flg to 0 keeps this block from running again every
						// frame.
						Inisial.reset_disp = 1;
						Inisial.reset_flg = 0;
				}

	
		}
}
