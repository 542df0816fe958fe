/*
 * Runs a page turn for a two-sheet book: a public call prepares the hidden sheet and starts a
 * slide, and Update carries the slide out frame by frame in two phases. Two sheet objects swap
 * roles, with the shared static Inisial.page_front saying which one is in front and
 * Inisial.zukan_page saying which of four pages of twelve slots is showing. Behind_Move fills the
 * front sheet with the current page and the rear sheet with the next one through Bba_Disp, parks
 * the rear sheet at x -4.3 and sets page_move to 1. Update then slides the front sheet right past
 * x 7.0 and slides the rear sheet to x 1.48. It then advances zukan_page and swaps the roles.
 * Start must run first, because Bba_Disp writes through the renderers that Start caches.
 */
using UnityEngine;

/// <summary>
/// Needs both sheet objects, all 24 slot objects, all 96 sprites and the sound assigned in the
/// Inspector; the 48 entries are handled in fixed blocks of twelve per page.
/// </summary>
public class Page_Right : MonoBehaviour {

	//ページめくり
	public GameObject page01_obj;
	public GameObject page02_obj;
	/// <summary>
	/// Turn phase: 0 idle, 1 front sheet sliding right, 2 rear sheet sliding into place. Only
	/// Behind_Move starts a turn and only Update advances or ends one; as an int field it starts at
	/// 0.
	/// </summary>
	int page_move;
	/// <summary>
	/// Working copies of the front (now_Pos) and rear (behind_Pos) sheet positions. Update reloads
	/// both from the transforms every frame, so a change lasts only if it is written back to a
	/// transform; Behind_Move relies on behind_Pos still holding the rear sheet's y and z from the
	/// last Update.
	/// </summary>
	Vector2 behind_Pos, now_Pos;
	/// <summary>
	/// Played by Behind_Move each time it accepts a turn.
	/// </summary>
	public AudioSource page_sound;

	//ページ1画像
	public GameObject page01_bba01;
	public GameObject page01_bba02;
	public GameObject page01_bba03;
	public GameObject page01_bba04;
	public GameObject page01_bba05;
	public GameObject page01_bba06;
	public GameObject page01_bba07;
	public GameObject page01_bba08;
	public GameObject page01_bba09;
	public GameObject page01_bba10;
	public GameObject page01_bba11;
	public GameObject page01_bba12;
	
	/// <summary>
	/// Renderers cached in Start from the matching slot objects above; Bba_Disp changes only their
	/// sprite.
	/// </summary>
	SpriteRenderer img_page01_bba01;
	SpriteRenderer img_page01_bba02;
	SpriteRenderer img_page01_bba03;
	SpriteRenderer img_page01_bba04;
	SpriteRenderer img_page01_bba05;
	SpriteRenderer img_page01_bba06;
	SpriteRenderer img_page01_bba07;
	SpriteRenderer img_page01_bba08;
	SpriteRenderer img_page01_bba09;
	SpriteRenderer img_page01_bba10;
	SpriteRenderer img_page01_bba11;
	SpriteRenderer img_page01_bba12;

	//ページ2画像
	public GameObject page02_bba01;
	public GameObject page02_bba02;
	public GameObject page02_bba03;
	public GameObject page02_bba04;
	public GameObject page02_bba05;
	public GameObject page02_bba06;
	public GameObject page02_bba07;
	public GameObject page02_bba08;
	public GameObject page02_bba09;
	public GameObject page02_bba10;
	public GameObject page02_bba11;
	public GameObject page02_bba12;

	SpriteRenderer img_page02_bba01;
	SpriteRenderer img_page02_bba02;
	SpriteRenderer img_page02_bba03;
	SpriteRenderer img_page02_bba04;
	SpriteRenderer img_page02_bba05;
	SpriteRenderer img_page02_bba06;
	SpriteRenderer img_page02_bba07;
	SpriteRenderer img_page02_bba08;
	SpriteRenderer img_page02_bba09;
	SpriteRenderer img_page02_bba10;
	SpriteRenderer img_page02_bba11;
	SpriteRenderer img_page02_bba12;

	// スプライト
	public Sprite bba_no01;
	public Sprite bba_no02;
	public Sprite bba_no03;
	public Sprite bba_no04;
	public Sprite bba_no05;
	public Sprite bba_no06;
	public Sprite bba_no07;
	public Sprite bba_no08;
	public Sprite bba_no09;
	public Sprite bba_no10;
	public Sprite bba_no11;
	public Sprite bba_no12;
	public Sprite bba_no13;
	public Sprite bba_no14;
	public Sprite bba_no15;
	public Sprite bba_no16;
	public Sprite bba_no17;
	public Sprite bba_no18;
	public Sprite bba_no19;
	public Sprite bba_no20;
	public Sprite bba_no21;
	public Sprite bba_no22;
	public Sprite bba_no23;
	public Sprite bba_no24;
	public Sprite bba_no25;
	public Sprite bba_no26;
	public Sprite bba_no27;
	public Sprite bba_no28;
	public Sprite bba_no29;
	public Sprite bba_no30;
	public Sprite bba_no31;
	public Sprite bba_no32;
	public Sprite bba_no33;
	public Sprite bba_no34;
	public Sprite bba_no35;
	public Sprite bba_no36;
	public Sprite bba_no37;
	public Sprite bba_no38;
	public Sprite bba_no39;
	public Sprite bba_no40;
	public Sprite bba_no41;
	public Sprite bba_no42;
	public Sprite bba_no43;
	public Sprite bba_no44;
	public Sprite bba_no45;
	public Sprite bba_no46;
	public Sprite bba_no47;
	public Sprite bba_no48;

	/// <summary>
	/// Image shown once an entry's flag is nonzero; bba_noNN and bba_faceNN with the same number
	/// always go to the same slot.
	/// </summary>
	public Sprite bba_face01;
	public Sprite bba_face02;
	public Sprite bba_face03;
	public Sprite bba_face04;
	public Sprite bba_face05;
	public Sprite bba_face06;
	public Sprite bba_face07;
	public Sprite bba_face08;
	public Sprite bba_face09;
	public Sprite bba_face10;
	public Sprite bba_face11;
	public Sprite bba_face12;
	public Sprite bba_face13;
	public Sprite bba_face14;
	public Sprite bba_face15;
	public Sprite bba_face16;
	public Sprite bba_face17;
	public Sprite bba_face18;
	public Sprite bba_face19;
	public Sprite bba_face20;
	public Sprite bba_face21;
	public Sprite bba_face22;
	public Sprite bba_face23;
	public Sprite bba_face24;
	public Sprite bba_face25;
	public Sprite bba_face26;
	public Sprite bba_face27;
	public Sprite bba_face28;
	public Sprite bba_face29;
	public Sprite bba_face30;
	public Sprite bba_face31;
	public Sprite bba_face32;
	public Sprite bba_face33;
	public Sprite bba_face34;
	public Sprite bba_face35;
	public Sprite bba_face36;
	public Sprite bba_face37;
	public Sprite bba_face38;
	public Sprite bba_face39;
	public Sprite bba_face40;
	public Sprite bba_face41;
	public Sprite bba_face42;
	public Sprite bba_face43;
	public Sprite bba_face44;
	public Sprite bba_face45;
	public Sprite bba_face46;
	public Sprite bba_face47;
	public Sprite bba_face48;
	
	//詳細画面
	public GameObject detail_base;
	
	// Use this for initialization
	void Start () {
		// now_Pos is reloaded at the top of every Update, so this read matters only before the
		// first frame. Each slot object must carry a SpriteRenderer, since GetComponent yields
		// null otherwise and Bba_Disp's first sprite write on that slot would then fail.
		now_Pos = page01_obj.transform.position;
		
		img_page01_bba01 = page01_bba01.GetComponent<SpriteRenderer>();
		img_page01_bba02 = page01_bba02.GetComponent<SpriteRenderer>();
		img_page01_bba03 = page01_bba03.GetComponent<SpriteRenderer>();
		img_page01_bba04 = page01_bba04.GetComponent<SpriteRenderer>();
		img_page01_bba05 = page01_bba05.GetComponent<SpriteRenderer>();
		img_page01_bba06 = page01_bba06.GetComponent<SpriteRenderer>();
		img_page01_bba07 = page01_bba07.GetComponent<SpriteRenderer>();
		img_page01_bba08 = page01_bba08.GetComponent<SpriteRenderer>();
		img_page01_bba09 = page01_bba09.GetComponent<SpriteRenderer>();
		img_page01_bba10 = page01_bba10.GetComponent<SpriteRenderer>();
		img_page01_bba11 = page01_bba11.GetComponent<SpriteRenderer>();
		img_page01_bba12 = page01_bba12.GetComponent<SpriteRenderer>();

		img_page02_bba01 = page02_bba01.GetComponent<SpriteRenderer>();
		img_page02_bba02 = page02_bba02.GetComponent<SpriteRenderer>();
		img_page02_bba03 = page02_bba03.GetComponent<SpriteRenderer>();
		img_page02_bba04 = page02_bba04.GetComponent<SpriteRenderer>();
		img_page02_bba05 = page02_bba05.GetComponent<SpriteRenderer>();
		img_page02_bba06 = page02_bba06.GetComponent<SpriteRenderer>();
		img_page02_bba07 = page02_bba07.GetComponent<SpriteRenderer>();
		img_page02_bba08 = page02_bba08.GetComponent<SpriteRenderer>();
		img_page02_bba09 = page02_bba09.GetComponent<SpriteRenderer>();
		img_page02_bba10 = page02_bba10.GetComponent<SpriteRenderer>();
		img_page02_bba11 = page02_bba11.GetComponent<SpriteRenderer>();
		img_page02_bba12 = page02_bba12.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame first loads the front and rear sheet positions by Inisial.page_front, then
		// advances the phase. Reading first means the phase code always starts from the real
		// transforms, including the rear sheet that Behind_Move may have moved since the last
		// frame.
		if(Inisial.page_front == 1){
			now_Pos = page01_obj.transform.position;
			behind_Pos = page02_obj.transform.position;
		}else{
			now_Pos = page02_obj.transform.position;
			behind_Pos = page01_obj.transform.position;
		}

		//前方ページ移動
		if(page_move == 1){
			// Phase 1 adds Inisial.page_speed to the front sheet's x on each frame where x is at
			// most 7.0. The step is per frame, not scaled by frame time, and the test comes before
			// the step, so the sheet can end up to one step past 7.0. With a step of 0.5 from 6.8
			// it moves to 7.3, and the next frame switches phase.
			if(now_Pos.x <= 7.0f){
				if(Inisial.page_front == 1){
					now_Pos.x += Inisial.page_speed;
					page01_obj.transform.position = now_Pos;
				}else{
					now_Pos.x += Inisial.page_speed;
					page02_obj.transform.position = now_Pos;
				}
			}else{
				// Nothing moves on the switching frame; the rear sheet starts on the following
				// one.
				page_move++;
			}
		}

		//後方ページ移動
		else if(page_move == 2){
			// Phase 2 slides the rear sheet the same way from the -4.3 that Behind_Move set toward
			// 1.48. With a step of 0.5 it moves on 12 frames: after 11 steps it is at 1.2, still
			// at most 1.48, so a 12th step takes it to 1.7, and the frame after that ends the
			// turn.
			if(behind_Pos.x <= 1.48f){
				if(Inisial.page_front == 1){
					behind_Pos.x += Inisial.page_speed;
					page02_obj.transform.position = behind_Pos;
				}else{
					behind_Pos.x += Inisial.page_speed;
					page01_obj.transform.position = behind_Pos;
				}
			}else{
				// Ending the turn: the phase goes back to idle and the rear sheet is snapped to
				// exactly 1.48, which removes any overshoot such as the 1.7 above.
				page_move = 0;
				behind_Pos.x = 1.48f;

				// zukan_page advances only here, after both slides finish, and stops at 4; during
				// the slide it still names the page the turn started from, and this is the value
				// Behind_Move's guard tests.
				if(Inisial.zukan_page != 4){
					 Inisial.zukan_page++;
				}

				//ページ裏表替え
				if(Inisial.page_front == 1){
					// The sheet that just slid in becomes the front one when page_front flips, so
					// the old front sheet, left past x 7.0, is the rear sheet for the next turn.
					page02_obj.transform.position = behind_Pos;
					Inisial.page_front = 2;
				}else{
					page01_obj.transform.position = behind_Pos;
					Inisial.page_front = 1;
				}
			}
		}
	}

	/// <summary>
	/// Public entry that turns to the next page. It first closes the detail panel when
	/// Inisial.detail_disp is nonzero. Then, unless zukan_page is already 4, it plays the sound,
	/// starts phase 1 and prepares both sheets. A call made while a turn runs keeps the current
	/// phase but still moves the rear sheet back to -4.3 and refills both sheets.
	/// </summary>
	public void Behind_Move(){
		//詳細画面を閉じる
		if(Inisial.detail_disp != 0){
			// Both flags go to 0 so the shared state shows the panel as shut before the object is
			// found by name and deactivated.
			Inisial.detail_flg = 0;
			Inisial.detail_disp = 0;
			detail_base = GameObject.Find("detail_bba").gameObject;
			detail_base.SetActive(false);
		}

		// Page 4 is the last of the four twelve-entry pages, so on it nothing happens beyond the
		// panel close above.
		if(Inisial.zukan_page != 4){

			// The sound plays on every accepted call, including calls made while a turn is already
			// running.
			page_sound.Play();

			// Only an idle turn is started; in phase 1 or 2 the current phase carries on.
			if(page_move == 0){
				page_move = 1;
			}
			// Only x is set; y and z stay as Update last read them from the rear sheet, so the
			// sheet moves straight left to -4.3.
			behind_Pos.x = -4.3f;
			// The front sheet gets the current page and the rear sheet the next one. Example: with
			// zukan_page 2 and sheet one in front, sheet one gets entries 13 to 24 and sheet two
			// gets 25 to 36. The guard above keeps zukan_page+1 at most 4.
			if(Inisial.page_front == 1){
				page02_obj.transform.position = behind_Pos;
				Bba_Disp(Inisial.zukan_page,1);
				Bba_Disp(Inisial.zukan_page+1,2);
			}else{
				// Same fill with the roles swapped: sheet two is in front, so its renderers (front
				// value 2) get the current page and sheet one's renderers get the next.
				page01_obj.transform.position = behind_Pos;
				Bba_Disp(Inisial.zukan_page,2);
				Bba_Disp(Inisial.zukan_page+1,1);
			}
		}
	}

	//画像表示
	void Bba_Disp(int page, int front){
		// Writes the twelve sprites of one page to one sheet. page picks a block of entries (1
		// gives 1–12, 2 gives 13–24, 3 gives 25–36, 4 gives 37–48), and front picks sheet one for
		// 1 and sheet two for any other value. A page outside 1 to 4 matches no case and changes
		// nothing. Each slot gets the locked sprite when its entry's flag is 0 and the face sprite
		// for any other value.
		switch (page){
			case 1:
				if(front == 1){
					// On page 1, slot k shows entry k, so the slot number and the flag and sprite
					// numbers match all the way down.
					if(Inisial.bba01_get == 0){
						img_page01_bba01.sprite = bba_no01;
					}else{
						img_page01_bba01.sprite = bba_face01;
					}
					if(Inisial.bba02_get == 0){
						img_page01_bba02.sprite = bba_no02;
					}else{
						img_page01_bba02.sprite = bba_face02;
					}
					if(Inisial.bba03_get == 0){
						img_page01_bba03.sprite = bba_no03;
					}else{
						img_page01_bba03.sprite = bba_face03;
					}
					if(Inisial.bba04_get == 0){
						img_page01_bba04.sprite = bba_no04;
					}else{
						img_page01_bba04.sprite = bba_face04;
					}
					if(Inisial.bba05_get == 0){
						img_page01_bba05.sprite = bba_no05;
					}else{
						img_page01_bba05.sprite = bba_face05;
					}
					if(Inisial.bba06_get == 0){
						img_page01_bba06.sprite = bba_no06;
					}else{
						img_page01_bba06.sprite = bba_face06;
					}
					if(Inisial.bba07_get == 0){
						img_page01_bba07.sprite = bba_no07;
					}else{
						img_page01_bba07.sprite = bba_face07;
					}
					if(Inisial.bba08_get == 0){
						img_page01_bba08.sprite = bba_no08;
					}else{
						img_page01_bba08.sprite = bba_face08;
					}
					if(Inisial.bba09_get == 0){
						img_page01_bba09.sprite = bba_no09;
					}else{
						img_page01_bba09.sprite = bba_face09;
					}
					if(Inisial.bba10_get == 0){
						img_page01_bba10.sprite = bba_no10;
					}else{
						img_page01_bba10.sprite = bba_face10;
					}
					if(Inisial.bba11_get == 0){
						img_page01_bba11.sprite = bba_no11;
					}else{
						img_page01_bba11.sprite = bba_face11;
					}
					if(Inisial.bba12_get == 0){
						img_page01_bba12.sprite = bba_no12;
					}else{
						img_page01_bba12.sprite = bba_face12;
					}
				}else{
					// The same twelve tests as above, written to sheet two's renderers.
					if(Inisial.bba01_get == 0){
						img_page02_bba01.sprite = bba_no01;
					}else{
						img_page02_bba01.sprite = bba_face01;
					}
					if(Inisial.bba02_get == 0){
						img_page02_bba02.sprite = bba_no02;
					}else{
						img_page02_bba02.sprite = bba_face02;
					}
					if(Inisial.bba03_get == 0){
						img_page02_bba03.sprite = bba_no03;
					}else{
						img_page02_bba03.sprite = bba_face03;
					}
					if(Inisial.bba04_get == 0){
						img_page02_bba04.sprite = bba_no04;
					}else{
						img_page02_bba04.sprite = bba_face04;
					}
					if(Inisial.bba05_get == 0){
						img_page02_bba05.sprite = bba_no05;
					}else{
						img_page02_bba05.sprite = bba_face05;
					}
					if(Inisial.bba06_get == 0){
						img_page02_bba06.sprite = bba_no06;
					}else{
						img_page02_bba06.sprite = bba_face06;
					}
					if(Inisial.bba07_get == 0){
						img_page02_bba07.sprite = bba_no07;
					}else{
						img_page02_bba07.sprite = bba_face07;
					}
					if(Inisial.bba08_get == 0){
						img_page02_bba08.sprite = bba_no08;
					}else{
						img_page02_bba08.sprite = bba_face08;
					}
					if(Inisial.bba09_get == 0){
						img_page02_bba09.sprite = bba_no09;
					}else{
						img_page02_bba09.sprite = bba_face09;
					}
					if(Inisial.bba10_get == 0){
						img_page02_bba10.sprite = bba_no10;
					}else{
						img_page02_bba10.sprite = bba_face10;
					}
					if(Inisial.bba11_get == 0){
						img_page02_bba11.sprite = bba_no11;
					}else{
						img_page02_bba11.sprite = bba_face11;
					}
					if(Inisial.bba12_get == 0){
						img_page02_bba12.sprite = bba_no12;
					}else{
						img_page02_bba12.sprite = bba_face12;
					}
				}
				break;

			// Page 2 is shifted by twelve: slot 1 shows entry 13 and slot 12 shows entry 24.
			case 2:
				if(front == 1){
					// Slot 1 shows bba_no13 when bba13_get is 0 and bba_face13 when it is 1 or any
					// other nonzero value.
					if(Inisial.bba13_get == 0){
						img_page01_bba01.sprite = bba_no13;
					}else{
						img_page01_bba01.sprite = bba_face13;
					}
					if(Inisial.bba14_get == 0){
						img_page01_bba02.sprite = bba_no14;
					}else{
						img_page01_bba02.sprite = bba_face14;
					}
					if(Inisial.bba15_get == 0){
						img_page01_bba03.sprite = bba_no15;
					}else{
						img_page01_bba03.sprite = bba_face15;
					}
					if(Inisial.bba16_get == 0){
						img_page01_bba04.sprite = bba_no16;
					}else{
						img_page01_bba04.sprite = bba_face16;
					}
					if(Inisial.bba17_get == 0){
						img_page01_bba05.sprite = bba_no17;
					}else{
						img_page01_bba05.sprite = bba_face17;
					}
					if(Inisial.bba18_get == 0){
						img_page01_bba06.sprite = bba_no18;
					}else{
						img_page01_bba06.sprite = bba_face18;
					}
					if(Inisial.bba19_get == 0){
						img_page01_bba07.sprite = bba_no19;
					}else{
						img_page01_bba07.sprite = bba_face19;
					}
					if(Inisial.bba20_get == 0){
						img_page01_bba08.sprite = bba_no20;
					}else{
						img_page01_bba08.sprite = bba_face20;
					}
					if(Inisial.bba21_get == 0){
						img_page01_bba09.sprite = bba_no21;
					}else{
						img_page01_bba09.sprite = bba_face21;
					}
					if(Inisial.bba22_get == 0){
						img_page01_bba10.sprite = bba_no22;
					}else{
						img_page01_bba10.sprite = bba_face22;
					}
					if(Inisial.bba23_get == 0){
						img_page01_bba11.sprite = bba_no23;
					}else{
						img_page01_bba11.sprite = bba_face23;
					}
					if(Inisial.bba24_get == 0){
						img_page01_bba12.sprite = bba_no24;
					}else{
						img_page01_bba12.sprite = bba_face24;
					}
				}else{
					// Sheet two gets the same entries 13 to 24 in the same slot order.
					if(Inisial.bba13_get == 0){
						img_page02_bba01.sprite = bba_no13;
					}else{
						img_page02_bba01.sprite = bba_face13;
					}
					if(Inisial.bba14_get == 0){
						img_page02_bba02.sprite = bba_no14;
					}else{
						img_page02_bba02.sprite = bba_face14;
					}
					if(Inisial.bba15_get == 0){
						img_page02_bba03.sprite = bba_no15;
					}else{
						img_page02_bba03.sprite = bba_face15;
					}
					if(Inisial.bba16_get == 0){
						img_page02_bba04.sprite = bba_no16;
					}else{
						img_page02_bba04.sprite = bba_face16;
					}
					if(Inisial.bba17_get == 0){
						img_page02_bba05.sprite = bba_no17;
					}else{
						img_page02_bba05.sprite = bba_face17;
					}
					if(Inisial.bba18_get == 0){
						img_page02_bba06.sprite = bba_no18;
					}else{
						img_page02_bba06.sprite = bba_face18;
					}
					if(Inisial.bba19_get == 0){
						img_page02_bba07.sprite = bba_no19;
					}else{
						img_page02_bba07.sprite = bba_face19;
					}
					if(Inisial.bba20_get == 0){
						img_page02_bba08.sprite = bba_no20;
					}else{
						img_page02_bba08.sprite = bba_face20;
					}
					if(Inisial.bba21_get == 0){
						img_page02_bba09.sprite = bba_no21;
					}else{
						img_page02_bba09.sprite = bba_face21;
					}
					if(Inisial.bba22_get == 0){
						img_page02_bba10.sprite = bba_no22;
					}else{
						img_page02_bba10.sprite = bba_face22;
					}
					if(Inisial.bba23_get == 0){
						img_page02_bba11.sprite = bba_no23;
					}else{
						img_page02_bba11.sprite = bba_face23;
					}
					if(Inisial.bba24_get == 0){
						img_page02_bba12.sprite = bba_no24;
					}else{
						img_page02_bba12.sprite = bba_face24;
					}
				}
				break;
			
			// Page 3: slot k shows entry 24+k, so slot 5 tests bba29_get and shows bba_no29 or
			// bba_face29.
			case 3:
				if(front == 1){
					if(Inisial.bba25_get == 0){
						img_page01_bba01.sprite = bba_no25;
					}else{
						img_page01_bba01.sprite = bba_face25;
					}
					if(Inisial.bba26_get == 0){
						img_page01_bba02.sprite = bba_no26;
					}else{
						img_page01_bba02.sprite = bba_face26;
					}
					if(Inisial.bba27_get == 0){
						img_page01_bba03.sprite = bba_no27;
					}else{
						img_page01_bba03.sprite = bba_face27;
					}
					if(Inisial.bba28_get == 0){
						img_page01_bba04.sprite = bba_no28;
					}else{
						img_page01_bba04.sprite = bba_face28;
					}
					if(Inisial.bba29_get == 0){
						img_page01_bba05.sprite = bba_no29;
					}else{
						img_page01_bba05.sprite = bba_face29;
					}
					if(Inisial.bba30_get == 0){
						img_page01_bba06.sprite = bba_no30;
					}else{
						img_page01_bba06.sprite = bba_face30;
					}
					if(Inisial.bba31_get == 0){
						img_page01_bba07.sprite = bba_no31;
					}else{
						img_page01_bba07.sprite = bba_face31;
					}
					if(Inisial.bba32_get == 0){
						img_page01_bba08.sprite = bba_no32;
					}else{
						img_page01_bba08.sprite = bba_face32;
					}
					if(Inisial.bba33_get == 0){
						img_page01_bba09.sprite = bba_no33;
					}else{
						img_page01_bba09.sprite = bba_face33;
					}
					if(Inisial.bba34_get == 0){
						img_page01_bba10.sprite = bba_no34;
					}else{
						img_page01_bba10.sprite = bba_face34;
					}
					if(Inisial.bba35_get == 0){
						img_page01_bba11.sprite = bba_no35;
					}else{
						img_page01_bba11.sprite = bba_face35;
					}
					if(Inisial.bba36_get == 0){
						img_page01_bba12.sprite = bba_no36;
					}else{
						img_page01_bba12.sprite = bba_face36;
					}
				}else{
					// Sheet two gets entries 25 to 36 in the same slot order.
					if(Inisial.bba25_get == 0){
						img_page02_bba01.sprite = bba_no25;
					}else{
						img_page02_bba01.sprite = bba_face25;
					}
					if(Inisial.bba26_get == 0){
						img_page02_bba02.sprite = bba_no26;
					}else{
						img_page02_bba02.sprite = bba_face26;
					}
					if(Inisial.bba27_get == 0){
						img_page02_bba03.sprite = bba_no27;
					}else{
						img_page02_bba03.sprite = bba_face27;
					}
					if(Inisial.bba28_get == 0){
						img_page02_bba04.sprite = bba_no28;
					}else{
						img_page02_bba04.sprite = bba_face28;
					}
					if(Inisial.bba29_get == 0){
						img_page02_bba05.sprite = bba_no29;
					}else{
						img_page02_bba05.sprite = bba_face29;
					}
					if(Inisial.bba30_get == 0){
						img_page02_bba06.sprite = bba_no30;
					}else{
						img_page02_bba06.sprite = bba_face30;
					}
					if(Inisial.bba31_get == 0){
						img_page02_bba07.sprite = bba_no31;
					}else{
						img_page02_bba07.sprite = bba_face31;
					}
					if(Inisial.bba32_get == 0){
						img_page02_bba08.sprite = bba_no32;
					}else{
						img_page02_bba08.sprite = bba_face32;
					}
					if(Inisial.bba33_get == 0){
						img_page02_bba09.sprite = bba_no33;
					}else{
						img_page02_bba09.sprite = bba_face33;
					}
					if(Inisial.bba34_get == 0){
						img_page02_bba10.sprite = bba_no34;
					}else{
						img_page02_bba10.sprite = bba_face34;
					}
					if(Inisial.bba35_get == 0){
						img_page02_bba11.sprite = bba_no35;
					}else{
						img_page02_bba11.sprite = bba_face35;
					}
					if(Inisial.bba36_get == 0){
						img_page02_bba12.sprite = bba_no36;
					}else{
						img_page02_bba12.sprite = bba_face36;
					}
				}
				break;
			
			// Page 4 is the last block: slot k shows entry 36+k, ending with entry 48 in slot 12.
			case 4:
				if(front == 1){
					if(Inisial.bba37_get == 0){
						img_page01_bba01.sprite = bba_no37;
					}else{
						img_page01_bba01.sprite = bba_face37;
					}
					if(Inisial.bba38_get == 0){
						img_page01_bba02.sprite = bba_no38;
					}else{
						img_page01_bba02.sprite = bba_face38;
					}
					if(Inisial.bba39_get == 0){
						img_page01_bba03.sprite = bba_no39;
					}else{
						img_page01_bba03.sprite = bba_face39;
					}
					if(Inisial.bba40_get == 0){
						img_page01_bba04.sprite = bba_no40;
					}else{
						img_page01_bba04.sprite = bba_face40;
					}
					if(Inisial.bba41_get == 0){
						img_page01_bba05.sprite = bba_no41;
					}else{
						img_page01_bba05.sprite = bba_face41;
					}
					if(Inisial.bba42_get == 0){
						img_page01_bba06.sprite = bba_no42;
					}else{
						img_page01_bba06.sprite = bba_face42;
					}
					if(Inisial.bba43_get == 0){
						img_page01_bba07.sprite = bba_no43;
					}else{
						img_page01_bba07.sprite = bba_face43;
					}
					if(Inisial.bba44_get == 0){
						img_page01_bba08.sprite = bba_no44;
					}else{
						img_page01_bba08.sprite = bba_face44;
					}
					if(Inisial.bba45_get == 0){
						img_page01_bba09.sprite = bba_no45;
					}else{
						img_page01_bba09.sprite = bba_face45;
					}
					if(Inisial.bba46_get == 0){
						img_page01_bba10.sprite = bba_no46;
					}else{
						img_page01_bba10.sprite = bba_face46;
					}
					if(Inisial.bba47_get == 0){
						img_page01_bba11.sprite = bba_no47;
					}else{
						img_page01_bba11.sprite = bba_face47;
					}
					// Entry 48 is the last flag and sprite pair; no case goes past page 4.
					if(Inisial.bba48_get == 0){
						img_page01_bba12.sprite = bba_no48;
					}else{
						img_page01_bba12.sprite = bba_face48;
					}
				}else{
					// Sheet two gets entries 37 to 48 in the same slot order.
					if(Inisial.bba37_get == 0){
						img_page02_bba01.sprite = bba_no37;
					}else{
						img_page02_bba01.sprite = bba_face37;
					}
					if(Inisial.bba38_get == 0){
						img_page02_bba02.sprite = bba_no38;
					}else{
						img_page02_bba02.sprite = bba_face38;
					}
					if(Inisial.bba39_get == 0){
						img_page02_bba03.sprite = bba_no39;
					}else{
						img_page02_bba03.sprite = bba_face39;
					}
					if(Inisial.bba40_get == 0){
						img_page02_bba04.sprite = bba_no40;
					}else{
						img_page02_bba04.sprite = bba_face40;
					}
					if(Inisial.bba41_get == 0){
						img_page02_bba05.sprite = bba_no41;
					}else{
						img_page02_bba05.sprite = bba_face41;
					}
					if(Inisial.bba42_get == 0){
						img_page02_bba06.sprite = bba_no42;
					}else{
						img_page02_bba06.sprite = bba_face42;
					}
					if(Inisial.bba43_get == 0){
						img_page02_bba07.sprite = bba_no43;
					}else{
						img_page02_bba07.sprite = bba_face43;
					}
					if(Inisial.bba44_get == 0){
						img_page02_bba08.sprite = bba_no44;
					}else{
						img_page02_bba08.sprite = bba_face44;
					}
					if(Inisial.bba45_get == 0){
						img_page02_bba09.sprite = bba_no45;
					}else{
						img_page02_bba09.sprite = bba_face45;
					}
					if(Inisial.bba46_get == 0){
						img_page02_bba10.sprite = bba_no46;
					}else{
						img_page02_bba10.sprite = bba_face46;
					}
					if(Inisial.bba47_get == 0){
						img_page02_bba11.sprite = bba_no47;
					}else{
						img_page02_bba11.sprite = bba_face47;
					}
					if(Inisial.bba48_get == 0){
						img_page02_bba12.sprite = bba_no48;
					}else{
						img_page02_bba12.sprite = bba_face48;
					}
				}
				break;
		}
	}
}
