using UnityEngine;

//************//
//ポップアップ 
//************//

public class DetailDisp_End : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Private and empty. Anything that calls it has to reach it by name.
	/// </summary>
	void PopupAnim_End()
	{
	}
}
