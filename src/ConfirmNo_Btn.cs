using UnityEngine;

/// <summary>
/// No answer on the purchase confirmation: buys nothing.
/// </summary>
public class ConfirmNo_Btn : MonoBehaviour
{
		GameObject confirm_base;
		GameObject confirm_yes;
		GameObject confirm_no;
		GameObject confirm_text;

		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		public void Close_ConfirmDisp ()
		{
				// Both flags are cleared so the next buy press can open the confirmation again.
				Inisial.confirm_flg = 0;
				Inisial.confirm_disp = 0;

				confirm_base = GameObject.Find ("confirm").gameObject;
				confirm_yes = GameObject.Find ("yes_btn").gameObject;
				confirm_no = GameObject.Find ("no_btn").gameObject;
				confirm_text = GameObject.Find ("confirm_text").gameObject;

				confirm_base.SetActive (false);
				confirm_yes.SetActive (false);
				confirm_no.SetActive (false);
				confirm_text.SetActive (false);
		}
}
