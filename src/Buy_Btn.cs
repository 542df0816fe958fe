using UnityEngine;

/// <summary>
/// Buy button of the food detail: asks for the purchase confirmation.
/// </summary>
public class Buy_Btn : MonoBehaviour
{
		public AudioSource btn_sound;

		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		public void Buy_Touch ()
		{
				btn_sound.Play ();

				// Only raises the request; Confirm_Disp shows the confirmation on its next Update.
				Inisial.confirm_flg = 1;
		}
}
