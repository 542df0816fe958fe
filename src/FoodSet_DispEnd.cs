using UnityEngine;

/// <summary>
/// Hook for a popup animation end event. It currently does nothing.
/// </summary>
public class FoodSet_DispEnd : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // アニメーションが終了した時
    void PopupAnim_End()
    {
        
    }
}
