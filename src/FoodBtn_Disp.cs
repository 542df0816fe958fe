/*
 * Enables or disables the food panel's left and right page buttons on every frame. Pages are
 * numbered 1 to 18, and page n is stocked when Inisial.foodNN_num is at least 1. The current page
 * is Inisial.foodset_no. A button is interactable only if some page in its direction is stocked.
 * Both methods share page_exist and page_cnt but reset them on entry, so the order of the two
 * calls does not matter.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FoodBtn_Disp : MonoBehaviour
{

    public Button right_button;
    public Button left_button;

    /// <summary>
    /// Set to 1 once a stocked page is found in the direction being scanned; otherwise 0.
    /// </summary>
    private int page_exist;
    /// <summary>
    /// Page number being tested by the current scan.
    /// </summary>
    private int page_cnt;

    // Start is called before the first frame update
    void Start()
    {}

    // Update is called once per frame
    void Update()
    {
        // Checked on every frame so the buttons follow any change to foodset_no or to the food
        // counts.
        RightPage_Disp();
        LeftPage_Disp();
    }

    //右ページのボタンの表示、非表示
    public void RightPage_Disp(){
        page_exist = 0;
        // Scans upward from the page after the current one. Example: with foodset_no 5, food06_num
        // 0 and food07_num 2, it tests page 6, then stops at page 7 with page_exist 1.
        page_cnt = Inisial.foodset_no + 1;

        // Empty pages are skipped rather than ending the scan. With foodset_no 18 the start value
        // 19 fails the test at once, so the button is disabled; with foodset_no 0 the scan covers
        // every page.
        for(; page_cnt <= 18; page_cnt++){
           // Each branch checks the counter for its own page number; a page_cnt outside 1 to 18
           // matches no branch.
           if(page_cnt == 1) {
               if(Inisial.food01_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 2) {
               if(Inisial.food02_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 3) {
               if(Inisial.food03_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 4) {
               if(Inisial.food04_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 5) {
               if(Inisial.food05_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 6) {
               if(Inisial.food06_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 7) {
               if(Inisial.food07_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 8) {
               if(Inisial.food08_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 9) {
               if(Inisial.food09_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 10) {
               if(Inisial.food10_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 11) {
               if(Inisial.food11_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 12) {
               if(Inisial.food12_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 13) {
               if(Inisial.food13_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 14) {
               if(Inisial.food14_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 15) {
               if(Inisial.food15_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 16) {
               if(Inisial.food16_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 17) {
               if(Inisial.food17_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 18) {
               if(Inisial.food18_num >= 1){
                   page_exist = 1;
                   break;
               }
           }
        }

        // An interactable value of false makes the button unclickable, so it cannot move past the
        // last stocked page.
        if(page_exist != 1){
            right_button.interactable = false;
        } else {
            right_button.interactable = true;
        }
    }


    //左ページのボタンの表示、非表示
    public void LeftPage_Disp(){
        page_exist = 0;
        // Scans downward from the page before the current one. Example: with foodset_no 4,
        // food03_num 0 and food02_num 1, it tests page 3, then stops at page 2. With foodset_no 1
        // the start value 0 fails the loop test at once.
        page_cnt = Inisial.foodset_no - 1;

        for(; page_cnt >= 1; page_cnt--){
           if(page_cnt == 1) {
               if(Inisial.food01_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 2) {
               if(Inisial.food02_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 3) {
               if(Inisial.food03_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 4) {
               if(Inisial.food04_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 5) {
               if(Inisial.food05_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 6) {
               if(Inisial.food06_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 7) {
               if(Inisial.food07_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 8) {
               if(Inisial.food08_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 9) {
               if(Inisial.food09_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 10) {
               if(Inisial.food10_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 11) {
               if(Inisial.food11_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 12) {
               if(Inisial.food12_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 13) {
               if(Inisial.food13_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 14) {
               if(Inisial.food14_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 15) {
               if(Inisial.food15_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 16) {
               if(Inisial.food16_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 17) {
               if(Inisial.food17_num >= 1){
                   page_exist = 1;
                   break;
               }

           } else if (page_cnt == 18) {
               if(Inisial.food18_num >= 1){
                   page_exist = 1;
                   break;
               }
           }
        }

        // Works like the right-hand check: the button is interactable only if an earlier page has
        // food.
        if(page_exist != 1){
            left_button.interactable = false;
        } else {
            left_button.interactable = true;
        }
    }

}
