using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The popup end method does nothing. It is not public and nothing calls it here.
/// </summary>
public class Popup_DispEnd: MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    void PopupAnim_End() {

    }
}
