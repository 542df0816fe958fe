/*
 * Slides the main camera right after Right_CameraMove is called, adding Inisial.camera_move to x
 * each frame until it passes 5.52, then snapping it to 5.52. Calling Right_CameraMove also closes
 * an open food detail popup, in the same way as Left_Move.
 */
using UnityEngine;

public class Right_Move : MonoBehaviour
{
		public GameObject mainCamera;
		private Vector3 Pos_camera;
		/// <summary>
		/// Holds 1 while a slide is in progress and is cleared once x has been clamped to the right
		/// stop.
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
						// Steps continue while x <= 5.52, so the final step overshoots; for
						// example, with camera_move 0.3, x goes 5.4 then 5.7, and the else branch
						// sets it to 5.52.
						if (Pos_camera.x <= 5.52f) {
								Pos_camera.x += Inisial.camera_move;
								mainCamera.transform.position = Pos_camera;
						} else {
								move_flg = 0;
								Pos_camera.x = 5.52f;
								mainCamera.transform.position = Pos_camera;					
						}				
				}
		}
		
		public void Right_CameraMove ()
		{
				move_flg = 1;

				//  If food detail disp, Disp Off
				if (Inisial.fooddetail_disp != 0) {
			
						Inisial.fooddetail_flg = 0;
						Inisial.fooddetail_disp = 0;
			
						// GameObject.Find only returns active objects; they are active here
						// because the popup is shown.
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
