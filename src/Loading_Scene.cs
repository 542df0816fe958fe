/*
 * Acts as a scene switcher driven by Inisial.load_scene. On start it plays the background music
 * only when load_scene is 0; otherwise it clears fade_flg. Every frame after that, a load_scene of
 * 1 to 4 starts a fade-out and loads the matching scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading_Scene : MonoBehaviour {

    public GameObject reset_yes;
    public GameObject reset_no;

    float second;
    
    public AudioSource bgm_sound;


    // Use this for initialization
    void Start() {

        // load_scene 0 means no scene switch has been asked for, so only in that case does the
        // music start.
        if (Inisial.load_scene == 0) {
            bgm_sound.Play();
        }
        else {
            Inisial.fade_flg = 0;
        }
    }

    // Update is called once per frame
    void Update() {

        // load_scene stays unchanged here, so this check runs every frame this component is alive,
        // until the scene it loads takes over. Each branch sets fade_flg to 2 before loading its
        // scene: 1 loads room, 2 bite, 3 shop and 4 bba.
        if (Inisial.load_scene == 1) {
            Inisial.fade_flg = 2;
            SceneManager.LoadScene("room");
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        } 
        else if (Inisial.load_scene == 2) {
            Inisial.fade_flg = 2;
            SceneManager.LoadScene("bite");
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
        else if (Inisial.load_scene == 3) {
            Inisial.fade_flg = 2;
            SceneManager.LoadScene("shop");
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
        else if (Inisial.load_scene == 4) {
            Inisial.fade_flg = 2;
            SceneManager.LoadScene("bba");
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
    }
}
