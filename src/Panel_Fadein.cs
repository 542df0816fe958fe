/*
 * Fades a full-screen black image: it starts fully opaque and lowers alpha by 0.04 each frame
 * while fade_flg is 1, about 25 frames. While fade_flg is 2 it raises alpha back to 1, then sets
 * fade_flg to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_Fadein : MonoBehaviour {

    private float fade_in = 1.0f;

    // Use this for initialization
    void Start () {

        GetComponent<Image>().enabled = true;
        GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        // Setting 1 here starts the fade-in with this panel, since Update only fades while
        // fade_flg is 1 or 2.
        Inisial.fade_flg = 1;
    }
    
    // Update is called once per frame
    void Update() {

        if (Inisial.fade_flg == 1) {
            if (fade_in > 0f) {
                fade_in -= 0.04f;
                GetComponent<Image>().color = new Color(0f, 0f, 0f, fade_in);
            }
            else {
                Inisial.fade_flg = 0;
                // Disabling the image once it is clear stops the panel drawing over the scene.
                GetComponent<Image>().enabled = false;
            }
        }
        else if (Inisial.fade_flg == 2) {
            // A fade-out starts from wherever fade_in ended, usually just under 0 after a fade-in.
            GetComponent<Image>().enabled = true;
            if (fade_in < 1.0f) {
                fade_in += 0.04f;
                GetComponent<Image>().color = new Color(0f, 0f, 0f, fade_in);
            }
            else {
                Inisial.fade_flg = 0;
            }
        }
    }
}
