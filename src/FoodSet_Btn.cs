using UnityEngine;

/// <summary>
/// Button that asks for the food popup to open. The display itself happens in FoodSet_Disp.Update.
/// </summary>
public class FoodSet_Btn : MonoBehaviour
{
    public AudioSource btn_sound;

	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // 餌設定ボタンを押した時
    public void Touch_Button()
    {
        btn_sound.Play();

        // 現在餌設定ポップアップを出していなければポップアップを出す
        if (Inisial.foodset_flg == 0)
        {
            // The search restarts from slot 1 and the tag is cleared, so the popup opens on the
            // first owned food.
            Inisial.foodset_no = 1;
            Inisial.food_tag = null;
            // This flag is the open request that FoodSet_Disp.Update polls.
            Inisial.foodset_flg = 1;
        }
    }
}
