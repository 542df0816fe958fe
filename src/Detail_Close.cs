/*
 * Hides the detail panel and clears the request state: Close_Disp sets both Inisial flags to 0,
 * clears the sprite and deactivates the five panel objects.
 */
using UnityEngine;
using UnityEngine.UI;

//**************//
//詳細画面を閉じる//
//**************//

public class Detail_Close : MonoBehaviour {
	public GameObject detail_base;
	public GameObject detail_close;
	public GameObject detail_bba;
    public GameObject detail_bba_name;
    public GameObject detail_explain;
    private Image img_bba;

	void Start ()
	{
		
	}
	void Update () {
		
	}

	public void Close_Disp()
	{
		Inisial.detail_flg = 0;
		Inisial.detail_disp = 0;
		// GameObject.Find skips inactive objects, so these lookups succeed only while the panel is
		// showing.
		detail_base = GameObject.Find("detail_bba").gameObject;
		detail_close = GameObject.Find("bbaclose_btn").gameObject;
		detail_bba = GameObject.Find("bba").gameObject;
        detail_bba_name = GameObject.Find("bba_name").gameObject;
        detail_explain = GameObject.Find("bba_explain").gameObject;

        img_bba = detail_bba.GetComponent<Image>();
        img_bba.sprite = null;

		detail_base.SetActive(false);
		detail_close.SetActive(false);
		detail_bba.SetActive(false);
        detail_bba_name.SetActive(false);
        detail_explain.SetActive(false);
    }
}
