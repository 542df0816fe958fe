using UnityEngine;

/// <summary>
/// Button handler that opens another game's store page.
/// </summary>
public class etc04_btn : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		public void Btn_Touch ()
		{
				//other game
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.quanerix.seatbba&hl=ja");
		}
}
