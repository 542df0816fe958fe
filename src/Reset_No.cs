using UnityEngine;

/// <summary>
/// No answer on the reset popup.
/// </summary>
public class Reset_No : MonoBehaviour
{
		public GameObject reset_base;
		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		public void Close_ResetDisp ()
		{		
				// Both flags are cleared so the next reset press can open the popup again.
				Inisial.reset_flg = 0;
				Inisial.reset_disp = 0;
				reset_base = GameObject.Find ("reset_popup").gameObject;
			
				reset_base.SetActive (false);

		}
}
