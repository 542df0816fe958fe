/*
 * Shows a four-page picture book. Start resets the shared page state on Inisial to page 1, caches
 * the page's SpriteRenderer and draws the first page. After that, Update runs every frame: it
 * enables or disables the left and right buttons at the page bounds and redraws the page sprite
 * for the current page number. The page number lives in the static Inisial.zukan_page, so a change
 * to it shows up on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pager_Disp : MonoBehaviour
{
    public Button right_button, left_button;

    public GameObject page01;

    /// <summary>
    /// Cached from page01 in Start; Page_Disp swaps this renderer's sprite, so it must be set
    /// before any redraw.
    /// </summary>
    SpriteRenderer img_page01;

    /// <summary>
    /// Page images for pages 1 to 4, picked by Page_Disp from Inisial.zukan_page.
    /// </summary>
    public Sprite no_page01, no_page02, no_page03, no_page04;

    public GameObject page01_bba01, page01_bba02, page01_bba03, page01_bba04; //page01の図鑑イメージ 
    public GameObject page01_bba05, page01_bba06, page01_bba07, page01_bba08;
    public GameObject page01_bba09, page01_bba10, page01_bba11, page01_bba12;

    SpriteRenderer img_page01_bba01, img_page01_bba02, img_page01_bba03, img_page01_bba04;//page01の図鑑イメージ取得用
    SpriteRenderer img_page01_bba05, img_page01_bba06, img_page01_bba07, img_page01_bba08;
    SpriteRenderer img_page01_bba09, img_page01_bba10, img_page01_bba11, img_page01_bba12;

    public GameObject page02_bba01, page02_bba02, page02_bba03, page02_bba04;  //page02の図鑑イメージ
    public GameObject page02_bba05, page02_bba06, page02_bba07, page02_bba08;
    public GameObject page02_bba09, page02_bba10, page02_bba11, page02_bba12;

    SpriteRenderer img_page02_bba01, img_page02_bba02, img_page02_bba03, img_page02_bba04;//page02の図鑑イメージ取得用
    SpriteRenderer img_page02_bba05, img_page02_bba06, img_page02_bba07, img_page02_bba08;
    SpriteRenderer img_page02_bba09, img_page02_bba10, img_page02_bba11, img_page02_bba12;

    public Sprite bba_no01, bba_no02, bba_no03, bba_no04, bba_no05, bba_no06, bba_no07, bba_no08;
    public Sprite bba_no09, bba_no10, bba_no11, bba_no12, bba_no13, bba_no14, bba_no15, bba_no16;
    public Sprite bba_no17, bba_no18, bba_no19, bba_no20, bba_no21, bba_no22, bba_no23, bba_no24;
    public Sprite bba_no25, bba_no26, bba_no27, bba_no28, bba_no29, bba_no30, bba_no31, bba_no32;
    public Sprite bba_no33, bba_no34, bba_no35, bba_no36, bba_no37, bba_no38, bba_no39, bba_no40;
    public Sprite bba_no41, bba_no42, bba_no43, bba_no44, bba_no45, bba_no46, bba_no47, bba_no48;

    public Sprite bba_face01, bba_face02, bba_face03, bba_face04, bba_face05, bba_face06, bba_face07, bba_face08;
    public Sprite bba_face09, bba_face10, bba_face11, bba_face12, bba_face13, bba_face14, bba_face15, bba_face16;
    public Sprite bba_face17, bba_face18, bba_face19, bba_face20, bba_face21, bba_face22, bba_face23, bba_face24;
    public Sprite bba_face25, bba_face26, bba_face27, bba_face28, bba_face29, bba_face30, bba_face31, bba_face32;
    public Sprite bba_face33, bba_face34, bba_face35, bba_face36, bba_face37, bba_face38, bba_face39, bba_face40;
    public Sprite bba_face41, bba_face42, bba_face43, bba_face44, bba_face45, bba_face46, bba_face47, bba_face48;

    // Start is called before the first frame update
    void Start()
    {
        Inisial.page_front = 1;    //page01は前面にあるので初期値を1にして最前面にする
        Inisial.zukan_page = 1;    //初期ページを1ページ目に指定

        // Has to come before the Page_Disp call below, which writes to img_page01.sprite.
        img_page01 = page01.GetComponent<SpriteRenderer>();

        Page_Disp();
    }

    // Update is called once per frame
    void Update()
    {
        // Page 4 is the last page, so forward paging is blocked there; for example, zukan_page 4
        // leaves right disabled and left enabled.
        if(Inisial.zukan_page == 4)
        {
            right_button.interactable = false;
        }
        else
        {
            right_button.interactable = true;
        }

        // Page 1 is the first page, so backward paging is blocked there; with zukan_page 2 or 3,
        // both buttons are enabled.
        if(Inisial.zukan_page == 1)
        {
            left_button.interactable = false;
        }
        else
        {
            left_button.interactable = true;
        }
        // Redrawing every frame is what lets an outside change to zukan_page appear without any
        // explicit notification.
        Page_Disp();
    }

    /// <summary>
    /// Maps pages 1 to 4 to their sprites; any other value matches no case and leaves the current
    /// sprite in place.
    /// </summary>
    void Page_Disp()
    {
        switch(Inisial.zukan_page)  //変数zukan_pageが1の時は1ページ目。2の時は2ページ目。これをスイッチで分岐
        {
            case 1:
                img_page01.sprite = no_page01;  //page01の画像をno_page01にする
                break;
            case 2:
                img_page01.sprite= no_page02;
                break;
            case 3:
                img_page01.sprite = no_page03;
                break;
            case 4:
                img_page01.sprite = no_page04;
                break;
        }
    }
}
