/*
 * Button handler that closes the screenshot popup by clearing both capture flags and hiding the
 * popup, share and close objects.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class CaptureClose_Btn : MonoBehaviour
{

    GameObject capture_popup;
    GameObject capture_pic;
    GameObject share_btn;
    GameObject close_btn;

    void Start(){}

    void Update(){}

    public void Close_Disp(){
        Inisial.capture_flg = 0;
        Inisial.capture_disp = 0;

        // GameObject.Find returns only active objects, so these lookups need all three objects to
        // be shown when this runs.
        capture_popup = GameObject.Find ("capture_popup").gameObject;
        share_btn = GameObject.Find ("share_btn").gameObject;
        close_btn = GameObject.Find ("shareclose_btn").gameObject;

        capture_popup.SetActive(false);
        share_btn.SetActive(false);
        close_btn.SetActive(false);
    }

}
