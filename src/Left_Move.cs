/*
 * Slides the main camera left after Left_CameraMove is called, moving x by Inisial.camera_move
 * each frame until it drops below 0, then snapping it to 0. Calling Left_CameraMove also closes an
 * open food detail popup by clearing its Inisial flags and hiding the objects that FoodDetail_Disp
 * shows.
 */
using UnityEngine;

public class Left_Move : MonoBehaviour
{
		public GameObject mainCamera;
		private Vector3 Pos_camera;
		/// <summary>
		/// Holds 1 while a slide is in progress and is cleared once x has been clamped.
		/// </summary>
		private int move_flg;
		private GameObject fooddetail_base;
		private GameObject fooddetail_pic;
		private GameObject fooddetail_txt;
		private GameObject fooddetail_price;
		private GameObject fooddetail_buy;
		private GameObject fooddetail_close;

		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
				if (move_flg == 1) {
						Pos_camera = mainCamera.transform.position;
						// Steps continue while x >= 0, so the last step goes below 0 and the else
						// branch clamps it; for example, with camera_move 0.3, x goes 0.1 then
						// -0.2, which is set to 0.
						if (Pos_camera.x >= 0) {
								Pos_camera.x -= Inisial.camera_move;
								mainCamera.transform.position = Pos_camera;
						} else {
								move_flg = 0;
								Pos_camera.x = 0;
								mainCamera.transform.position = Pos_camera;
							
						}


				}
		}

		public void Left_CameraMove ()
		{
				move_flg = 1;

				//  If food detail disp, Disp Off
				if (Inisial.fooddetail_disp != 0) {

						Inisial.fooddetail_flg = 0;
						Inisial.fooddetail_disp = 0;

						// GameObject.Find only returns active objects; these objects are active
						// here because a shown popup has them enabled.
						fooddetail_base = GameObject.Find ("food_detail").gameObject;
						fooddetail_pic = GameObject.Find ("food_pic").gameObject;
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
		
		}
}
