using UnityEngine;

/// <summary>
/// Shows the purchase confirmation when Inisial.confirm_flg is raised.
/// </summary>
public class Confirm_Disp : MonoBehaviour
{
		public GameObject confirm_base;
		public GameObject confirm_yes;
		public GameObject confirm_no;
		public GameObject confirm_text;
		public AudioSource popup_sound;

		// Use this for initialization
		void Start ()
		{
				// Found by name before being hidden; inactive objects cannot be found later.
				confirm_base = GameObject.Find ("confirm").gameObject;
				confirm_yes = GameObject.Find ("yes_btn").gameObject;
				confirm_no = GameObject.Find ("no_btn").gameObject;
				confirm_text = GameObject.Find ("confirm_text").gameObject;

				confirm_base.SetActive (false);
				confirm_yes.SetActive (false);
				confirm_no.SetActive (false);
				confirm_text.SetActive (false);
		}
		
		// Update is called once per frame
		void Update ()
		{
				// Runs once per request: confirm_disp stays 1 until Yes or No clears it.
				if (Inisial.confirm_flg == 1 && Inisial.confirm_disp == 0) {

						confirm_base.SetActive (true);
						confirm_yes.SetActive (true);
						confirm_no.SetActive (true);
						confirm_text.SetActive (true);

						popup_sound.Play ();
						Inisial.confirm_disp = 1;
						Inisial.confirm_flg = 0;
				}
		}
}
