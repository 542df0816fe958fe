using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Toggles the bbatime object whenever Inisial.bbatime_disp changes.
/// </summary>
public class BbaTime_Controll : MonoBehaviour {
    public GameObject bbatimer;
    private int bbatime_disp = 0;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find cannot return inactive objects, so bbatime must be active in the scene
        // when this runs.
        bbatimer = GameObject.Find("bbatime").gameObject;
        bbatimer.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        //表示
        if(Inisial.bbatime_disp == 1)
        {
            //表示されていないとき
            if(bbatime_disp == 0)
            {
                bbatimer.SetActive(true);
                bbatime_disp = 1;
            }
        }
        //非表示
        else
        {
            //表示されているとき
            if (bbatime_disp == 1)
            {
                bbatimer.SetActive(false);
                bbatime_disp = 0;
            }
        }
    }
}
