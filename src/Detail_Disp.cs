/*
 * Shows the detail panel for the entry that Bba_Touch requested. Start looks up five UI objects by
 * name, caches the Image and two Text components, and hides the panel. Each frame Update waits for
 * Inisial.detail_flg 1 with detail_disp 0, then copies the matching sprite field and the entry's
 * name and text from Inisial into the panel, resizes the image, shows it and plays a sound. It
 * then sets detail_disp to 1 and detail_flg to 0, so the panel is filled once per request and
 * stays until Detail_Close.Close_Disp puts detail_disp back to 0.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// spr_bba01 to spr_bba48 and popup_sound come from the Inspector; the five GameObject fields are
/// replaced by name lookups in Start regardless of what is assigned there.
/// </summary>
public class Detail_Disp : MonoBehaviour {
	/// <summary>
	/// Panel parts: background, close button, entry image, name label and explanation label, found
	/// under the names detail_bba, bbaclose_btn, bba, bba_name and bba_explain.
	/// </summary>
	public GameObject detail_base;
	public GameObject detail_close;
	public GameObject detail_bba;
	public GameObject detail_bba_name;
	public GameObject detail_explain;

	/// <summary>
	/// Components cached in Start so Update does not look them up each frame; img_bba is the Image
	/// on the object named bba.
	/// </summary>
	private Image img_bba;
	private Text txt_bba_name;
	private Text txt_bba_explain;


	/// <summary>
	/// One sprite per entry id, 48 in all; the field number matches the id in Inisial.bbaname_tag,
	/// e.g. bbaname_tag bba29 shows spr_bba29. An unassigned field leaves the image with no sprite.
	/// </summary>
	public Sprite spr_bba01; public Sprite spr_bba02; public Sprite spr_bba03; public Sprite spr_bba04;
	public Sprite spr_bba05; public Sprite spr_bba06; public Sprite spr_bba07; public Sprite spr_bba08;
	public Sprite spr_bba09; public Sprite spr_bba10; public Sprite spr_bba11; public Sprite spr_bba12; 
	public Sprite spr_bba13; public Sprite spr_bba14; public Sprite spr_bba15; public Sprite spr_bba16;
	public Sprite spr_bba17; public Sprite spr_bba18; public Sprite spr_bba19; public Sprite spr_bba20;
	public Sprite spr_bba21; public Sprite spr_bba22; public Sprite spr_bba23; public Sprite spr_bba24;
	public Sprite spr_bba25; public Sprite spr_bba26; public Sprite spr_bba27; public Sprite spr_bba28;
	public Sprite spr_bba29; public Sprite spr_bba30; public Sprite spr_bba31; public Sprite spr_bba32;
	public Sprite spr_bba33; public Sprite spr_bba34; public Sprite spr_bba35; public Sprite spr_bba36;
	public Sprite spr_bba37; public Sprite spr_bba38; public Sprite spr_bba39; public Sprite spr_bba40;
	public Sprite spr_bba41; public Sprite spr_bba42; public Sprite spr_bba43; public Sprite spr_bba44;
	public Sprite spr_bba45; public Sprite spr_bba46; public Sprite spr_bba47; public Sprite spr_bba48;
    /// <summary>
    /// Played each time the panel is filled.
    /// </summary>
    public AudioSource popup_sound;


    /// <summary>
    /// Runs once, before the first Update of this component.
    /// </summary>
    void Start ()
	{
		// The named objects must be active when this runs, since Find skips inactive objects; a
		// failed lookup returns null and the .gameObject access then throws.
		detail_base = GameObject.Find("detail_bba").gameObject;
		detail_close = GameObject.Find("bbaclose_btn").gameObject;
		detail_bba = GameObject.Find("bba").gameObject;
		detail_bba_name = GameObject.Find("bba_name").gameObject;
		detail_explain = GameObject.Find("bba_explain").gameObject;

		// Components are fetched before the objects are hidden; later Find calls see these objects
		// again only once Update reactivates them.
		img_bba = detail_bba.GetComponent<Image>();
		txt_bba_name = detail_bba_name.GetComponent<Text>();
		txt_bba_explain = detail_explain.GetComponent<Text>();

		// The panel starts hidden and is switched back on by Update below.
		detail_base.SetActive(false);
		detail_close.SetActive(false);
		detail_bba.SetActive(false);
		detail_bba_name.SetActive(false);
		detail_explain.SetActive(false);
	}

	// Update is called once per frame
	void Update ()
	{
		// detail_flg 1 is set by Bba_Touch for a collected entry; detail_disp 0 means no panel is
		// currently filled. Both are changed at the end of this block, so it runs once per request
		// rather than every frame.
		if (Inisial.detail_flg == 1 && Inisial.detail_disp == 0)
		{
			// bbaname_tag holds the global id bba01 to bba48 chosen in Bba_Touch from page and
			// slot, not the raw slot tag. A value outside these 48 matches no case, so the panel
			// opens with whatever sprite and text it last held; after Close_Disp that sprite is
			// null.
			switch (Inisial.bbaname_tag)
			{
				//インド１
				case "bba01":
					{
						// Each case sets the same three things from parallel data with the same
						// number: sprite field, Inisial name string and Inisial explanation
						// string.
						img_bba.sprite = spr_bba01;
						txt_bba_name.text = Inisial.bba01_name;
						txt_bba_explain.text = Inisial.bba01_txt;
						break;
					}
				case "bba02":
					{
						img_bba.sprite = spr_bba02;
						txt_bba_name.text = Inisial.bba02_name;
						txt_bba_explain.text = Inisial.bba02_txt;
						break;
					}
				case "bba03":
					{
						img_bba.sprite = spr_bba03;
						txt_bba_name.text = Inisial.bba03_name;
						txt_bba_explain.text = Inisial.bba03_txt;
						break;
					}
				case "bba04":
					{
						img_bba.sprite = spr_bba04;
						txt_bba_name.text = Inisial.bba04_name;
						txt_bba_explain.text = Inisial.bba04_txt;
						break;
					}
				case "bba05":
					{
						img_bba.sprite = spr_bba05;
						txt_bba_name.text = Inisial.bba05_name;
						txt_bba_explain.text = Inisial.bba05_txt;
						break;
					}
				case "bba06":
					{
						img_bba.sprite = spr_bba06;
						txt_bba_name.text = Inisial.bba06_name;
						txt_bba_explain.text = Inisial.bba06_txt;
						break;
					}
				case "bba07":
					{
						img_bba.sprite = spr_bba07;
						txt_bba_name.text = Inisial.bba07_name;
						txt_bba_explain.text = Inisial.bba07_txt;
						break;
					}
				case "bba08":
					{
						img_bba.sprite = spr_bba08;
						txt_bba_name.text = Inisial.bba08_name;
						txt_bba_explain.text = Inisial.bba08_txt;
						break;
					}				
				case "bba09":
					{
						img_bba.sprite = spr_bba09;
						txt_bba_name.text = Inisial.bba09_name;
						txt_bba_explain.text = Inisial.bba09_txt;
						break;
					}
				case "bba10":
					{
						img_bba.sprite = spr_bba10;
						txt_bba_name.text = Inisial.bba10_name;
						txt_bba_explain.text = Inisial.bba10_txt;
						break;
					}
				case "bba11":
					{
						img_bba.sprite = spr_bba11;
						txt_bba_name.text = Inisial.bba11_name;
						txt_bba_explain.text = Inisial.bba11_txt;
						break;
					}
				case "bba12":
					{
						img_bba.sprite = spr_bba12;
						txt_bba_name.text = Inisial.bba12_name;
						txt_bba_explain.text = Inisial.bba12_txt;
						break;
					}
                // Ids 13 to 24 are the page 2 entries; e.g. slot bba01 tapped on page 2 arrives
                // here as bba13.
                case "bba13":
                    {
                        img_bba.sprite = spr_bba13;
                        txt_bba_name.text = Inisial.bba13_name;
                        txt_bba_explain.text = Inisial.bba13_txt;
                        break;
                    }
                case "bba14":
                    {
                        img_bba.sprite = spr_bba14;
                        txt_bba_name.text = Inisial.bba14_name;
                        txt_bba_explain.text = Inisial.bba14_txt;
                        break;
                    }
                case "bba15":
                    {
                        img_bba.sprite = spr_bba15;
                        txt_bba_name.text = Inisial.bba15_name;
                        txt_bba_explain.text = Inisial.bba15_txt;
                        break;
                    }
                case "bba16":
                    {
                        img_bba.sprite = spr_bba16;
                        txt_bba_name.text = Inisial.bba16_name;
                        txt_bba_explain.text = Inisial.bba16_txt;
                        break;
                    }
                case "bba17":
                    {
                        img_bba.sprite = spr_bba17;
                        txt_bba_name.text = Inisial.bba17_name;
                        txt_bba_explain.text = Inisial.bba17_txt;
                        break;
                    }
                case "bba18":
                    {
                        img_bba.sprite = spr_bba18;
                        txt_bba_name.text = Inisial.bba18_name;
                        txt_bba_explain.text = Inisial.bba18_txt;
                        break;
                    }
                case "bba19":
                    {
                        img_bba.sprite = spr_bba19;
                        txt_bba_name.text = Inisial.bba19_name;
                        txt_bba_explain.text = Inisial.bba19_txt;
                        break;
                    }
                case "bba20":
                    {
                        img_bba.sprite = spr_bba20;
                        txt_bba_name.text = Inisial.bba20_name;
                        txt_bba_explain.text = Inisial.bba20_txt;
                        break;
                    }
                case "bba21":
                    {
                        img_bba.sprite = spr_bba21;
                        txt_bba_name.text = Inisial.bba21_name;
                        txt_bba_explain.text = Inisial.bba21_txt;
                        break;
                    }
                case "bba22":
                    {
                        img_bba.sprite = spr_bba22;
                        txt_bba_name.text = Inisial.bba22_name;
                        txt_bba_explain.text = Inisial.bba22_txt;
                        break;
                    }
                case "bba23":
                    {
                        img_bba.sprite = spr_bba23;
                        txt_bba_name.text = Inisial.bba23_name;
                        txt_bba_explain.text = Inisial.bba23_txt;
                        break;
                    }
                case "bba24":
                    {
                        img_bba.sprite = spr_bba24;
                        txt_bba_name.text = Inisial.bba24_name;
                        txt_bba_explain.text = Inisial.bba24_txt;
                        break;
                    }
                // Ids 25 to 36 come from page 3.
                case "bba25":
                    {
                        img_bba.sprite = spr_bba25;
                        txt_bba_name.text = Inisial.bba25_name;
                        txt_bba_explain.text = Inisial.bba25_txt;
                        break;
                    }
                case "bba26":
                    {
                        img_bba.sprite = spr_bba26;
                        txt_bba_name.text = Inisial.bba26_name;
                        txt_bba_explain.text = Inisial.bba26_txt;
                        break;
                    }
                case "bba27":
                    {
                        img_bba.sprite = spr_bba27;
                        txt_bba_name.text = Inisial.bba27_name;
                        txt_bba_explain.text = Inisial.bba27_txt;
                        break;
                    }
                case "bba28":
                    {
                        img_bba.sprite = spr_bba28;
                        txt_bba_name.text = Inisial.bba28_name;
                        txt_bba_explain.text = Inisial.bba28_txt;
                        break;
                    }
                case "bba29":
                    {
                        img_bba.sprite = spr_bba29;
                        txt_bba_name.text = Inisial.bba29_name;
                        txt_bba_explain.text = Inisial.bba29_txt;
                        break;
                    }
                case "bba30":
                    {
                        img_bba.sprite = spr_bba30;
                        txt_bba_name.text = Inisial.bba30_name;
                        txt_bba_explain.text = Inisial.bba30_txt;
                        break;
                    }
                case "bba31":
                    {
                        img_bba.sprite = spr_bba31;
                        txt_bba_name.text = Inisial.bba31_name;
                        txt_bba_explain.text = Inisial.bba31_txt;
                        break;
                    }
                case "bba32":
                    {
                        img_bba.sprite = spr_bba32;
                        txt_bba_name.text = Inisial.bba32_name;
                        txt_bba_explain.text = Inisial.bba32_txt;
                        break;
                    }
                case "bba33":
                    {
                        img_bba.sprite = spr_bba33;
                        txt_bba_name.text = Inisial.bba33_name;
                        txt_bba_explain.text = Inisial.bba33_txt;
                        break;
                    }
                case "bba34":
                    {
                        img_bba.sprite = spr_bba34;
                        txt_bba_name.text = Inisial.bba34_name;
                        txt_bba_explain.text = Inisial.bba34_txt;
                        break;
                    }
                case "bba35":
                    {
                        img_bba.sprite = spr_bba35;
                        txt_bba_name.text = Inisial.bba35_name;
                        txt_bba_explain.text = Inisial.bba35_txt;
                        break;
                    }
                case "bba36":
                    {
                        img_bba.sprite = spr_bba36;
                        txt_bba_name.text = Inisial.bba36_name;
                        txt_bba_explain.text = Inisial.bba36_txt;
                        break;
                    }
                // Ids 37 to 48 come from page 4, the last page Bba_Touch handles.
                case "bba37":
                    {
                        img_bba.sprite = spr_bba37;
                        txt_bba_name.text = Inisial.bba37_name;
                        txt_bba_explain.text = Inisial.bba37_txt;
                        break;
                    }
                case "bba38":
                    {
                        img_bba.sprite = spr_bba38;
                        txt_bba_name.text = Inisial.bba38_name;
                        txt_bba_explain.text = Inisial.bba38_txt;
                        break;
                    }
                case "bba39":
                    {
                        img_bba.sprite = spr_bba39;
                        txt_bba_name.text = Inisial.bba39_name;
                        txt_bba_explain.text = Inisial.bba39_txt;
                        break;
                    }
                case "bba40":
                    {
                        img_bba.sprite = spr_bba40;
                        txt_bba_name.text = Inisial.bba40_name;
                        txt_bba_explain.text = Inisial.bba40_txt;
                        break;
                    }
                case "bba41":
                    {
                        img_bba.sprite = spr_bba41;
                        txt_bba_name.text = Inisial.bba41_name;
                        txt_bba_explain.text = Inisial.bba41_txt;
                        break;
                    }
                case "bba42":
                    {
                        img_bba.sprite = spr_bba42;
                        txt_bba_name.text = Inisial.bba42_name;
                        txt_bba_explain.text = Inisial.bba42_txt;
                        break;
                    }
                case "bba43":
                    {
                        img_bba.sprite = spr_bba43;
                        txt_bba_name.text = Inisial.bba43_name;
                        txt_bba_explain.text = Inisial.bba43_txt;
                        break;
                    }
                case "bba44":
                    {
                        img_bba.sprite = spr_bba44;
                        txt_bba_name.text = Inisial.bba44_name;
                        txt_bba_explain.text = Inisial.bba44_txt;
                        break;
                    }
                case "bba45":
                    {
                        img_bba.sprite = spr_bba45;
                        txt_bba_name.text = Inisial.bba45_name;
                        txt_bba_explain.text = Inisial.bba45_txt;
                        break;
                    }
                case "bba46":
                    {
                        img_bba.sprite = spr_bba46;
                        txt_bba_name.text = Inisial.bba46_name;
                        txt_bba_explain.text = Inisial.bba46_txt;
                        break;
                    }
                case "bba47":
                    {
                        img_bba.sprite = spr_bba47;
                        txt_bba_name.text = Inisial.bba47_name;
                        txt_bba_explain.text = Inisial.bba47_txt;
                        break;
                    }
                case "bba48":
                    {
                        // bba48 is the highest id a Bba_Touch page can produce: page 4, slot bba12
                        // gives 3 * 12 + 12 = 48.
                        img_bba.sprite = spr_bba48;
                        txt_bba_name.text = Inisial.bba48_name;
                        txt_bba_explain.text = Inisial.bba48_txt;
                        break;
                    }

            }

			// サイズを画像サイズへ戻す
			img_bba.SetNativeSize();

			// ステータスウインドウをアクティブにしてステータスを表示する
            detail_base.SetActive(true);
            // All five parts are switched on together; they were hidden in Start or by
            // Detail_Close.Close_Disp.
            detail_close.SetActive(true);
            detail_bba.SetActive(true);
            detail_bba_name.SetActive(true);
            detail_explain.SetActive(true);

            // popup_sound is taken from the Inspector; Start does not look it up.
            popup_sound.Play(); //音を鳴らす

            // Marks the panel as filled so this block does not refill it on following frames while
            // it stays open; Close_Disp sets it back to 0.
            Inisial.detail_disp = 1;
            // Clears the request so Bba_Touch accepts taps again; a tap made while detail_disp is
            // 1 only sets detail_flg, which Close_Disp then resets along with detail_disp.
            Inisial.detail_flg = 0;

		}//if
	}//update

}
