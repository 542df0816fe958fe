/*
 * Handles confirmation of the reset popup. Close_ResetDisp zeroes the play data held in Inisial's
 * static fields, deletes every PlayerPrefs key and plays a sound. It then clears the reset flags
 * and hides the popup root so that Reset_Disp can show it again.
 */
using UnityEngine;

public class Reset_Yes : MonoBehaviour
{
		public GameObject reset_base;
		public AudioSource reset_sound;

		// Use this for initialization
		void Start ()
		{

		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		/// <summary>
		/// Both stores are cleared: Inisial holds the values the running game reads, and
		/// PlayerPrefs holds what Start_Btn.SceneLoad loads back on the next start.
		/// </summary>
		public void Close_ResetDisp ()
		{	
				//data reset
				Inisial.houchi_time = 0.0f;
				Inisial.hold_money = 0;
				Inisial.hold_money = 0;
				Inisial.houchi_time = 0.0f;

				Inisial.can_time = 0.0f;
				Inisial.dust_num = 0;
				Inisial.dust_time = 0.0f;

				// Setting first_flg to 0, together with deleting the first_flg key, sends the next
				// SceneLoad down its first-play branch, which restores 1000 money.
				Inisial.first_flg = 0;
				Inisial.bba_disp = 0;
				Inisial.bbatime_disp = 0;

				// A null food_tag matches none of FoodDetail_Disp's branches until another script
				// sets a tag.
				Inisial.food_tag = null;
				Inisial.food_set = null;
				Inisial.bbatime_disp = 0;

				Inisial.food01_num = 0;
				Inisial.food02_num = 0;
				Inisial.food03_num = 0;
				Inisial.food04_num = 0;
				Inisial.food05_num = 0;
				Inisial.food06_num = 0;
				Inisial.food07_num = 0;
				Inisial.food08_num = 0;
				Inisial.food09_num = 0;
				Inisial.food10_num = 0;
				Inisial.food11_num = 0;
				Inisial.food12_num = 0;
				Inisial.food13_num = 0;
				Inisial.food14_num = 0;
				Inisial.food15_num = 0;
				Inisial.food16_num = 0;
				Inisial.food17_num = 0;
				Inisial.food18_num = 0;

				Inisial.bba01_get = 0;
				Inisial.bba02_get = 0;
				Inisial.bba03_get = 0;
				Inisial.bba04_get = 0;
				Inisial.bba05_get = 0;
				Inisial.bba06_get = 0;
				Inisial.bba07_get = 0;
				Inisial.bba08_get = 0;
				Inisial.bba09_get = 0;
				Inisial.bba10_get = 0;
				Inisial.bba11_get = 0;
				Inisial.bba12_get = 0;
				Inisial.bba13_get = 0;
				Inisial.bba14_get = 0;
				Inisial.bba15_get = 0;
				Inisial.bba16_get = 0;
				Inisial.bba17_get = 0;
				Inisial.bba18_get = 0;
				Inisial.bba19_get = 0;
				Inisial.bba20_get = 0;
				Inisial.bba21_get = 0;
				Inisial.bba22_get = 0;
				Inisial.bba23_get = 0;
				Inisial.bba24_get = 0;
				Inisial.bba25_get = 0;
				Inisial.bba26_get = 0;
				Inisial.bba27_get = 0;
				Inisial.bba28_get = 0;
				Inisial.bba29_get = 0;
				Inisial.bba30_get = 0;
				Inisial.bba31_get = 0;
				Inisial.bba32_get = 0;
				Inisial.bba33_get = 0;
				Inisial.bba34_get = 0;
				Inisial.bba35_get = 0;
				Inisial.bba36_get = 0;
				Inisial.bba37_get = 0;
				Inisial.bba38_get = 0;
				Inisial.bba39_get = 0;
				Inisial.bba40_get = 0;
				Inisial.bba41_get = 0;
				Inisial.bba42_get = 0;
				Inisial.bba43_get = 0;
				Inisial.bba44_get = 0;
				Inisial.bba45_get = 0;
				Inisial.bba46_get = 0;
				Inisial.bba47_get = 0;
				Inisial.bba48_get = 0;
				Inisial.bba_getnum = 0;

				// DeleteAll removes every stored key, including keys that are not mirrored in
				// Inisial.
				PlayerPrefs.DeleteAll ();
				reset_sound.Play ();

				// Clearing reset_disp lets Reset_Disp open the popup again on the next reset_flg
				// request.
				Inisial.reset_flg = 0;
				Inisial.reset_disp = 0;
				reset_base = GameObject.Find ("reset_popup").gameObject;
				reset_base.SetActive (false);
				
		}


}
