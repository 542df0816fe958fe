using UnityEngine;
using UnityEngine.SceneManagement;

public class Food_Btn : MonoBehaviour {
    public AudioSource btn_sound;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only raises popup_flg; the popup itself is shown by another script reading this flag.
    /// </summary>
    public void SceneLoad()
    {
        //ポップアップ表示
        if (Inisial.popup_flg != 1)
        {
            Inisial.popup_flg = 1;
        }
    }
}
