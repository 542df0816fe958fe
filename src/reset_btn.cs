using UnityEngine;

public class reset_btn : MonoBehaviour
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

		public void Reset_Touch ()
		{
				btn_sound.Play ();

				// Only raises the request; Reset_Disp shows the popup on its next Update.
				Inisial.reset_flg = 1;
		}
}
