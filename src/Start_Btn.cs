/*
 * Starts play from the title screen. SceneLoad plays a sound and fills Inisial's static fields,
 * either with first-play defaults or from PlayerPrefs, then arms a timer. Update waits 0.8 seconds
 * of frame time before loading the room scene. The saved first_flg key chooses the path: a missing
 * key reads as 0, so a new install or a reset takes the first-play path. SceneLoad moves
 * Inisial.fade_flg from 0 to 2, and Update sets it back to 0 when it loads the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class Start_Btn : MonoBehaviour
{
		public AudioSource btn_sound;
		/// <summary>
		/// Holds 1 from the button press until the scene load; Update counts time only while it is
		/// set.
		/// </summary>
		private int start_flg;
		/// <summary>
		/// Seconds summed from Time.deltaTime since the press; at 60 frames per second, about 48
		/// frames reach 0.8.
		/// </summary>
		private float second;

		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
				if (start_flg == 1) {
			
						second = second + Time.deltaTime;
						if (second >= 0.8f) {
				
								// load_scene and fade_flg are set before LoadScene, so scripts in
								// the room scene find the new static values when they start.
								Inisial.load_scene = 1;
								Inisial.fade_flg = 0;
								start_flg = 0;
								SceneManager.LoadScene ("room");
				
								// Frees assets that nothing references any more and runs a managed
								// garbage collection right after the scene change is requested.
								Resources.UnloadUnusedAssets ();
								GC.Collect ();
						}
			
				}
		
		}

		/// <summary>
		/// A second press before the load runs this method again, replaying the sound and reloading
		/// the data, while second keeps counting from the first press.
		/// </summary>
		public void SceneLoad ()
		{
				btn_sound.Play ();
				start_flg = 1;

				// GetInt returns 0 for a missing key, so any value other than 1 (a new install, or
				// after Reset_Yes deleted all keys) is treated as a first play.
				Inisial.first_flg = PlayerPrefs.GetInt ("first_flg");
				if (Inisial.first_flg != 1) {
						// First-play defaults are 1000 money, zero idle time and can_create 1.0;
						// this branch does not set any other Inisial field.
						Inisial.hold_money = 1000;
						Inisial.houchi_time = 0.0f;
						Inisial.can_create = 1.0f;				
				
						//first_playing flag
						Inisial.first_flg = 1;
						// The starting money is saved with first_flg, so the next start loads it.
						PlayerPrefs.SetInt ("first_flg", Inisial.first_flg);
						PlayerPrefs.SetInt ("hold_money", Inisial.hold_money);
				} else {
						// For a returning player every saved value is read back into Inisial, and
						// a key that was never written yields the type's default value.
						Inisial.hold_money = PlayerPrefs.GetInt ("hold_money");
						Inisial.houchi_time = PlayerPrefs.GetFloat ("houchi_time");
						Inisial.can_time = PlayerPrefs.GetFloat ("can_time");
						Inisial.dust_num = PlayerPrefs.GetInt ("dust_num");
						Inisial.dust_time = PlayerPrefs.GetFloat ("dust_time");
						Inisial.bba_disp = PlayerPrefs.GetInt ("bba_disp");
						Inisial.bba_time = PlayerPrefs.GetFloat ("bba_time");
						Inisial.bbatime_disp = PlayerPrefs.GetInt ("bbatime_disp");
						Inisial.food_set = PlayerPrefs.GetString ("food_set");
						Inisial.food01_num = PlayerPrefs.GetInt ("food01_num");
						Inisial.food02_num = PlayerPrefs.GetInt ("food02_num");
						Inisial.food03_num = PlayerPrefs.GetInt ("food03_num");
						Inisial.food04_num = PlayerPrefs.GetInt ("food04_num");
						Inisial.food05_num = PlayerPrefs.GetInt ("food05_num");
						Inisial.food06_num = PlayerPrefs.GetInt ("food06_num");
						Inisial.food07_num = PlayerPrefs.GetInt ("food07_num");
						Inisial.food08_num = PlayerPrefs.GetInt ("food08_num");
						Inisial.food09_num = PlayerPrefs.GetInt ("food09_num");
						Inisial.food10_num = PlayerPrefs.GetInt ("food10_num");
						Inisial.food11_num = PlayerPrefs.GetInt ("food11_num");
						Inisial.food12_num = PlayerPrefs.GetInt ("food12_num");
						Inisial.food13_num = PlayerPrefs.GetInt ("food13_num");
						Inisial.food14_num = PlayerPrefs.GetInt ("food14_num");
						Inisial.food15_num = PlayerPrefs.GetInt ("food15_num");
						Inisial.food16_num = PlayerPrefs.GetInt ("food16_num");
						Inisial.food17_num = PlayerPrefs.GetInt ("food17_num");
						Inisial.food18_num = PlayerPrefs.GetInt ("food18_num");
						Inisial.bba01_get = PlayerPrefs.GetInt ("bba01_get");
						Inisial.bba02_get = PlayerPrefs.GetInt ("bba02_get");
						Inisial.bba03_get = PlayerPrefs.GetInt ("bba03_get");
						Inisial.bba04_get = PlayerPrefs.GetInt ("bba04_get");
						Inisial.bba05_get = PlayerPrefs.GetInt ("bba05_get");
						Inisial.bba06_get = PlayerPrefs.GetInt ("bba06_get");
						Inisial.bba07_get = PlayerPrefs.GetInt ("bba07_get");
						Inisial.bba08_get = PlayerPrefs.GetInt ("bba08_get");
						Inisial.bba09_get = PlayerPrefs.GetInt ("bba09_get");
						Inisial.bba10_get = PlayerPrefs.GetInt ("bba10_get");
						Inisial.bba11_get = PlayerPrefs.GetInt ("bba11_get");
						Inisial.bba12_get = PlayerPrefs.GetInt ("bba12_get");
						Inisial.bba13_get = PlayerPrefs.GetInt ("bba13_get");
						Inisial.bba14_get = PlayerPrefs.GetInt ("bba14_get");
						Inisial.bba15_get = PlayerPrefs.GetInt ("bba15_get");
						Inisial.bba16_get = PlayerPrefs.GetInt ("bba16_get");
						Inisial.bba17_get = PlayerPrefs.GetInt ("bba17_get");
						Inisial.bba18_get = PlayerPrefs.GetInt ("bba18_get");
						Inisial.bba19_get = PlayerPrefs.GetInt ("bba19_get");
						Inisial.bba20_get = PlayerPrefs.GetInt ("bba20_get");
						Inisial.bba21_get = PlayerPrefs.GetInt ("bba21_get");
						Inisial.bba22_get = PlayerPrefs.GetInt ("bba22_get");
						Inisial.bba23_get = PlayerPrefs.GetInt ("bba23_get");
						Inisial.bba24_get = PlayerPrefs.GetInt ("bba24_get");
						Inisial.bba25_get = PlayerPrefs.GetInt ("bba25_get");
						Inisial.bba26_get = PlayerPrefs.GetInt ("bba26_get");
						Inisial.bba27_get = PlayerPrefs.GetInt ("bba27_get");
						Inisial.bba28_get = PlayerPrefs.GetInt ("bba28_get");
						Inisial.bba29_get = PlayerPrefs.GetInt ("bba29_get");
						Inisial.bba30_get = PlayerPrefs.GetInt ("bba30_get");
						Inisial.bba31_get = PlayerPrefs.GetInt ("bba31_get");
						Inisial.bba32_get = PlayerPrefs.GetInt ("bba32_get");
						Inisial.bba33_get = PlayerPrefs.GetInt ("bba33_get");
						Inisial.bba34_get = PlayerPrefs.GetInt ("bba34_get");
						Inisial.bba35_get = PlayerPrefs.GetInt ("bba35_get");
						Inisial.bba36_get = PlayerPrefs.GetInt ("bba36_get");
						Inisial.bba37_get = PlayerPrefs.GetInt ("bba37_get");
						Inisial.bba38_get = PlayerPrefs.GetInt ("bba38_get");
						Inisial.bba39_get = PlayerPrefs.GetInt ("bba39_get");
						Inisial.bba40_get = PlayerPrefs.GetInt ("bba40_get");
						Inisial.bba41_get = PlayerPrefs.GetInt ("bba41_get");
						Inisial.bba42_get = PlayerPrefs.GetInt ("bba42_get");
						Inisial.bba43_get = PlayerPrefs.GetInt ("bba43_get");
						Inisial.bba44_get = PlayerPrefs.GetInt ("bba44_get");
						Inisial.bba45_get = PlayerPrefs.GetInt ("bba45_get");
						Inisial.bba46_get = PlayerPrefs.GetInt ("bba46_get");
						Inisial.bba47_get = PlayerPrefs.GetInt ("bba47_get");
						Inisial.bba48_get = PlayerPrefs.GetInt ("bba48_get");
						Inisial.bba_getnum = PlayerPrefs.GetInt ("bba_getnum");
						Inisial.bba_disp = PlayerPrefs.GetInt ("bba_disp");
						Inisial.ending_flg = PlayerPrefs.GetInt ("ending_flg");

				}


				// Only the value 0 is replaced, so a fade state already in progress is left as it
				// is.
				if (Inisial.fade_flg == 0) {
						Inisial.fade_flg = 2;
				}
		}
}
