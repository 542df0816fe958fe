/*
 * Plays a fixed, timed ending sequence and then returns to the title scene. Start hides the
 * objects that only appear in later stages and records that the ending has been reached. Update
 * then steps through a linear stage counter. Each stage waits for its own delay, then shows or
 * hides objects, swaps the caption sprite, sets animator bools, plays sounds, or sets the shared
 * Inisial.fade_flg. In two places, objects are swapped in the one-second gap after fade_flg is set
 * to 2 and before it is set back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Ending_Disp : MonoBehaviour
{

	public GameObject sky_back;
	public GameObject photo_back;
	public GameObject photo_back02;
	public GameObject clouds_back;
	public GameObject houses_back;

	public GameObject bba;
	public GameObject bba48;
	public GameObject bba48_mask;
	public GameObject bba48_48;
	public GameObject bba48_stand;
	public GameObject hearts;
	public GameObject bbas;
	public Animator bba48_anim;
	public Animator bba48_mask_anim;
	public Animator bba48_stand_anim;

	public GameObject comment;
	private Image img_comment;
	private GameObject ui_panel;

    public Sprite comment01;
    public Sprite comment02;
    public Sprite comment03;
    public Sprite comment04;
    public Sprite comment05;
	public Sprite comment06;

    /// <summary>
    /// Stage index into the sequence in Update, from 0 to 22; each stage block checks for one value
    /// and increments it once its delay has passed.
    /// </summary>
    private int scene_flg;
    /// <summary>
    /// Seconds since the current stage began. Every stage resets it to 0 when it fires, and every
    /// later threshold is above zero, so a stage that fires cannot let the next one fire in the
    /// same frame.
    /// </summary>
    private float second;
	private float fade_in = 1f;
	private float fade_out;
	private int fade_disp;
	public AudioSource up_sound;
	public AudioSource heart_sound;


    // Start is called before the first frame update
    void Start()
    {
      // Looks up the caption and the final character by scene name, replacing any inspector value;
      // the bba48 objects used just below must instead be assigned in the inspector, or
      // GetComponent fails.
      comment = GameObject.Find("comment").gameObject;
      img_comment = comment.GetComponent<Image>();

      bba = GameObject.Find("bba_last").gameObject;
      bba48_anim = bba48.GetComponent<Animator>();
      bba48_mask_anim = bba48_mask.GetComponent<Animator>();
  	  bba48_stand_anim = bba48_stand.GetComponent<Animator>();

      // Hides everything that first appears in later stages, so the scene opens on the first
      // picture.
      comment.SetActive(false);
      bba48_stand.SetActive(false);
      hearts.SetActive(false);
      photo_back02.SetActive(false);
      bbas.SetActive(false);
      bba.SetActive(false);

      // Marks the ending as seen in the shared Inisial state and in PlayerPrefs, so the mark
      // persists across runs.
      Inisial.ending_flg = 1;
      PlayerPrefs.SetInt("ending_flg", Inisial.ending_flg);
    }

    // Update is called once per frame
    void Update()
    {
    	second += Time.deltaTime;

      // The stage delays add up to 66.5 seconds (6 + 5 + 2.5 + ... + 2.5), so the title scene
      // loads about 66.5 seconds after this scene starts, give or take frame timing.
      if (second >= 6f && scene_flg == 0) {
        bba48_48.SetActive(false);
        comment.SetActive(true);
        img_comment.sprite = comment01;
        second = 0f;
        scene_flg++;
      }
      if (second >= 5f && scene_flg == 1) {
          comment.SetActive(false);
          second = 0f;
          scene_flg++;
      }
      if (second >= 2.5f && scene_flg == 2) {
          comment.SetActive(true);
          img_comment.sprite = comment02;
          second = 0f;
          scene_flg++;
      }
      if (second >= 5f && scene_flg == 3) {
          comment.SetActive(false);
          second = 0f;
          scene_flg++;
      }
      if (second >= 2.5f && scene_flg == 4) {
          comment.SetActive(true);
          img_comment.sprite = null;
          img_comment.sprite = comment03;
          second = 0f;
          scene_flg++;
      }
      if (second >= 4.5f && scene_flg == 5) {
          comment.SetActive(false);
          second = 0f;
          scene_flg++;
      }
      if (second >= 2f && scene_flg == 6) {
        // Stages 6 and 7 drive animations only through animator bools; these names must match
        // parameters in the attached controllers.
        bba48_mask_anim.SetBool("move_flg", true);
        second = 0f;
        scene_flg++;
      }
      if (second >= 2f && scene_flg == 7) {
        up_sound.Play();
        bba48_anim.SetBool("up_flg", true);
        second = 0f;
        scene_flg++;
      }
      // Sets fade_flg to 2, and stage 9 sets it back to 1 one second later after hiding the first
      // backgrounds; stages 13 and 14 repeat this pattern for the second picture.
      if (second >= 4f && scene_flg == 8) {
        Inisial.fade_flg = 2;
        second = 0f;
        scene_flg++;
      }
      if (second >= 1f && scene_flg == 9) {
        bba48.SetActive(false);
        bba48_mask.SetActive(false);
        sky_back.SetActive(false);
        clouds_back.SetActive(false);
        houses_back.SetActive(false);
        Inisial.fade_flg = 1;
        second = 0f;
        scene_flg++;
      }
      if (second >= 1f && scene_flg == 10) {
        bba48_stand.SetActive(true);
        second = 0f;
        scene_flg++;
      }
      if (second >= 4f && scene_flg == 11) {
        heart_sound.Play();
        hearts.SetActive(true);
        second = 0f;
        scene_flg++;
      }
      if (second >= 5f && scene_flg == 12) {
        bba48_stand_anim.SetBool("close_flg", true);
        second = 0f;
        scene_flg++;
      }
      if (second >= 2f && scene_flg == 13) {
        Inisial.fade_flg = 2;
        second = 0f;
        scene_flg++;
      }
      if (second >= 1f && scene_flg == 14) {
        bba48_stand.SetActive(false);
        hearts.SetActive(false);
        photo_back.SetActive(false);
        photo_back02.SetActive(true);
        bbas.SetActive(true);
        Inisial.fade_flg = 1;
        second = 0f;
        scene_flg++;
      }
      // Stage 15 only waits, adding one second before the next caption appears.
      if (second >= 1f && scene_flg == 15) {
        second = 0f;
        scene_flg++;
      }
      if (second >= 2f && scene_flg == 16) {
        comment.SetActive(true);
        img_comment.sprite = null;
        img_comment.sprite = comment04;
        second = 0f;
        scene_flg++;
      }
      if (second >= 4f && scene_flg == 17) {
        Inisial.fade_flg = 2;
        second = 0f;
        scene_flg++;
      }
      if (second >= 1f && scene_flg == 18) {
        photo_back02.SetActive(false);
        bbas.SetActive(false);
        comment.SetActive(false);
        second = 0f;
        scene_flg++;
      }
      if (second >= 2f && scene_flg == 19) {
        comment.SetActive(true);
        img_comment.sprite = null;
        img_comment.sprite = comment05;
        second = 0f;
        scene_flg++;
      }
      if (second >= 4.5f && scene_flg == 20) {
        comment.SetActive(false);
        second = 0f;
        scene_flg++;
      }
      if (second >= 2f && scene_flg == 21) {
        comment.SetActive(true);
        img_comment.sprite = null;
        img_comment.sprite = comment06;
	    bba.SetActive(true);
        second = 0f;
        scene_flg++;
      }
      // The last stage neither resets second nor advances scene_flg, so this block runs on every
      // following frame until the scene change takes effect; load_scene is set to 0 before the
      // title is loaded.
      if (second >= 2.5f && scene_flg == 22) {
        Inisial.load_scene = 0;
      	SceneManager.LoadScene("title");
      	Resources.UnloadUnusedAssets();
      	System.GC.Collect();
      }
    
    }
}
