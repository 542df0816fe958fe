using UnityEngine;

/// <summary>
/// Button handler that opens a store page listing other games.
/// </summary>
public class etc_btn : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		/// <summary>
		/// Opens in the platform's browser or store app; the game keeps running.
		/// </summary>
		public void Btn_Touch ()
		{
				//other game
				Application.OpenURL ("https://play.google.com/store/apps/collection/cluster?clp=igM7ChkKEzY4Mzk5NTI5OTE3ODg3MTAzNzIQCBgDEhwKFmNvbS50YWthbTAuZWxldmF0b3JiYmEQARgDGAE%3D:S:ANO1ljJ72fU&gsr=Cj6KAzsKGQoTNjgzOTk1Mjk5MTc4ODcxMDM3MhAIGAMSHAoWY29tLnRha2FtMC5lbGV2YXRvcmJiYRABGAMYAQ%3D%3D:S:ANO1ljKFRpU");
		}
}
