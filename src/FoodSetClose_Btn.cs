using UnityEngine;

/// <summary>
/// Closes the food popup without placing a food.
/// </summary>
public class FoodSetClose_Btn : MonoBehaviour
{
    private GameObject foodset_base;
    private GameObject foodset_pic;
    private GameObject foodset_txt;
    private GameObject foodset_set;
    private GameObject foodset_close;
    private GameObject foodset_left;
    private GameObject foodset_right;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// ポップアップを非表示にする
    /// </summary>
    public void Close_Disp() {
        // 餌設定ポップアップが飼える状態ではない状態
        Inisial.foodset_flg = 0;
        // Clearing both flags lets the next FoodSet_Btn press open the popup again.
        Inisial.foodset_disp = 0;

        // Looked up on every call, because the object must be found while it is still active.
        foodset_base = GameObject.Find("food_set").gameObject;

        // 餌設定ポップアップを非表示にする
        foodset_base.SetActive(false);
    }
}
