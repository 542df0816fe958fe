using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Help_Btn : MonoBehaviour {

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    //ヘルプ画面表示
    public void SceneLoad()
    {
        // Only requests the overlay; Help_Disp opens it on its next Update.
        if (Inisial.help_flg != 1)
        {
            Inisial.help_flg = 1;
        }
    }
}
