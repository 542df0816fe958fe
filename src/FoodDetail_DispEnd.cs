using UnityEngine;

/// <summary>
/// Holds an empty PopupAnim_End handler.
/// </summary>
public class FoodDetail_DispEnd : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		void PopupAnim_End ()
		{		
		}
}
