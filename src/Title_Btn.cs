/*
 * Handles the button that returns to the title scene. SceneLoad plays a click sound, clears the
 * shared popup display flags and starts a half-second wait, after which Update loads the title
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Title_Btn : MonoBehaviour
{
	int start_flg;
	float second;
	public AudioSource btn_sound;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
		if (start_flg == 1) {
    		second += Time.deltaTime;
			if (second >= 0.5f) {
				Inisial.fade_flg = 0;
				start_flg = 0;
				second = 0f;
	    	  	SceneManager.LoadScene("title");
	    		Resources.UnloadUnusedAssets();
      	  		System.GC.Collect();
	      	}
      	}
    }

	public void SceneLoad() {
		btn_sound.Play();
   		start_flg = 1;
   		Inisial.load_scene = 0;
   		Inisial.popup_disp = 0;
   		Inisial.reset_disp = 0;
   		Inisial.foodset_disp = 0;
   		Inisial.capture_disp = 0;
   		Inisial.confirm_disp = 0;
   		Inisial.fooddetail_disp = 0;
   		Inisial.detail_disp = 0;
   		Inisial.help_disp = 0;
  		// Sets fade_flg to 2 only when it is 0, leaving any other value unchanged.
  		if (Inisial.fade_flg == 0) {
    		Inisial.fade_flg = 2;
    	}
    }
}
