/*
 * Runs the backward page turn of a display built from two book objects that take turns as the
 * visible front book and the hidden back book. The static Inisial state says which book is in
 * front and which page, 1 to 4, is shown. Behind_Move closes any open detail view and, unless the
 * page is already 1, fills the front book with the current page and the back book with the
 * previous one. It then parks the back book at x = 7 and starts the move, which Update runs per
 * frame as a two-phase state machine in page_move. Each of the twelve slots shows either a locked
 * or an obtained sprite, chosen by a per-item flag in Inisial.
 */
using UnityEngine;






/// <summary>
/// All public book, slot, sprite and sound references must be assigned. Start dereferences every
/// slot object, so one unassigned slot throws there before the first page is drawn.
/// </summary>
public class Page_Left : MonoBehaviour {



	/// <summary>
	/// Which of the two books is on screen comes from Inisial.page_front, not from these names. A
	/// value of 1.0f means page01_obj is in front, and any other value means page02_obj.
	/// </summary>
	public GameObject page01_obj;

	public GameObject page02_obj;

	/// <summary>
	/// Phase of the turn: 0 is idle, 1 slides the front book out to the left, and 2 slides the back
	/// book in. Only Behind_Move moves it from 0 to 1, and only Update advances it and resets it.
	/// </summary>
	private int page_move;



	/// <summary>
	/// Scratch positions that Update rewrites from the book transforms at the start of every frame.
	/// Because they are Vector2, writing them back to transform.position sets z to 0 through
	/// Unity's implicit conversion.
	/// </summary>
	private Vector2 behind_Pos;

	private Vector2 now_Pos;



	/// <summary>
	/// Plays on every call to Behind_Move that passes the page-1 check, including calls made while
	/// a move is already running.
	/// </summary>
	public AudioSource page_sound;



	/// <summary>
	/// Slots 1 to 12 of whatever page book one shows. Start caches each slot's SpriteRenderer into
	/// the matching img_page01_ field. A slot without a SpriteRenderer leaves null there, and
	/// Bba_Disp throws when it reaches that slot.
	/// </summary>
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



	//スプライトレンダラーの定義

	private SpriteRenderer img_page01_bba01;

	private SpriteRenderer img_page01_bba02;

	private SpriteRenderer img_page01_bba03;

	private SpriteRenderer img_page01_bba04;

	private SpriteRenderer img_page01_bba05;

	private SpriteRenderer img_page01_bba06;

	private SpriteRenderer img_page01_bba07;

	private SpriteRenderer img_page01_bba08;

	private SpriteRenderer img_page01_bba09;

	private SpriteRenderer img_page01_bba10;

	private SpriteRenderer img_page01_bba11;

	private SpriteRenderer img_page01_bba12;



	/// <summary>
	/// The same twelve slots for book two, cached into the img_page02_ fields and written only when
	/// Bba_Disp is called with a front value other than 1.
	/// </summary>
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



	//スプライトレンダラーの定義

	private SpriteRenderer img_page02_bba01;

	private SpriteRenderer img_page02_bba02;

	private SpriteRenderer img_page02_bba03;

	private SpriteRenderer img_page02_bba04;

	private SpriteRenderer img_page02_bba05;

	private SpriteRenderer img_page02_bba06;

	private SpriteRenderer img_page02_bba07;

	private SpriteRenderer img_page02_bba08;

	private SpriteRenderer img_page02_bba09;

	private SpriteRenderer img_page02_bba10;

	private SpriteRenderer img_page02_bba11;

	private SpriteRenderer img_page02_bba12;



	//画像の定義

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
	/// bba_faceN pairs with bba_noN above it, for items 1 to 48. Bba_Disp shows faceN when
	/// Inisial's flag for item N is nonzero and noN when it is 0.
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



	// 詳細画面表示オフ

	public GameObject detail_base;



	/// <summary>
	/// Caches all 24 renderers before drawing, because Bba_Disp writes through them. It then draws
	/// Inisial.zukan_page onto book one only, whatever page_front holds, and book two stays undrawn
	/// until the first Behind_Move.
	/// </summary>
	void Start () {

		//画像参照

		this.img_page01_bba01 = page01_bba01.GetComponent<SpriteRenderer>();

		this.img_page01_bba02 = page01_bba02.GetComponent<SpriteRenderer>();

		this.img_page01_bba03 = page01_bba03.GetComponent<SpriteRenderer>();

		this.img_page01_bba04 = page01_bba04.GetComponent<SpriteRenderer>();

		this.img_page01_bba05 = page01_bba05.GetComponent<SpriteRenderer>();

		this.img_page01_bba06 = page01_bba06.GetComponent<SpriteRenderer>();

		this.img_page01_bba07 = page01_bba07.GetComponent<SpriteRenderer>();

		this.img_page01_bba08 = page01_bba08.GetComponent<SpriteRenderer>();

		this.img_page01_bba09 = page01_bba09.GetComponent<SpriteRenderer>();

		this.img_page01_bba10 = page01_bba10.GetComponent<SpriteRenderer>();

		this.img_page01_bba11 = page01_bba11.GetComponent<SpriteRenderer>();

		this.img_page01_bba12 = page01_bba12.GetComponent<SpriteRenderer>();



		this.img_page02_bba01 = page02_bba01.GetComponent<SpriteRenderer>();

		this.img_page02_bba02 = page02_bba02.GetComponent<SpriteRenderer>();

		this.img_page02_bba03 = page02_bba03.GetComponent<SpriteRenderer>();

		this.img_page02_bba04 = page02_bba04.GetComponent<SpriteRenderer>();

		this.img_page02_bba05 = page02_bba05.GetComponent<SpriteRenderer>();

		this.img_page02_bba06 = page02_bba06.GetComponent<SpriteRenderer>();

		this.img_page02_bba07 = page02_bba07.GetComponent<SpriteRenderer>();

		this.img_page02_bba08 = page02_bba08.GetComponent<SpriteRenderer>();

		this.img_page02_bba09 = page02_bba09.GetComponent<SpriteRenderer>();

		this.img_page02_bba10 = page02_bba10.GetComponent<SpriteRenderer>();

		this.img_page02_bba11 = page02_bba11.GetComponent<SpriteRenderer>();

		this.img_page02_bba12 = page02_bba12.GetComponent<SpriteRenderer>();



		// 現在のページを1枚目の本に表示

		this.Bba_Disp(Inisial.zukan_page, 1);



	}



	/// <summary>
	/// Steps one book per frame by Inisial.page_speed with no time scaling, so a turn lasts a fixed
	/// number of frames rather than a fixed time. While page_move is 0 the method only reads
	/// positions.
	/// </summary>
	void Update () {

		// Re-reads both positions every frame so each phase steps from where the books really are.
		// The front and back roles follow page_front.
		if(Inisial.page_front == 1.0f){

			now_Pos = page01_obj.transform.position;

			behind_Pos = page02_obj.transform.position;		

		}else{

			now_Pos = page02_obj.transform.position;

			behind_Pos = page01_obj.transform.position;

		}

		//前のページ移動

		if(page_move == 1){

			// Phase 1 keeps stepping while x is at least -4.3, so the book stops on the first
			// value below it. With a page_speed of 0.5 from x = 1.48, eleven steps give -4.02 and
			// a twelfth gives -4.52. The next frame then switches to phase 2.
			if (now_Pos.x >= -4.3f) {

				if(Inisial.page_front == 1.0f){

					now_Pos.x -= Inisial.page_speed;

					page01_obj.transform.position = now_Pos;

				}else{	

					now_Pos.x -= Inisial.page_speed;

					page02_obj.transform.position = now_Pos;

				}

			} else {

				// The switch itself takes one frame in which neither book moves.
				page_move += 1;		// 次の動作に移行

			}			

		//off screenの本を動作

		}else if(page_move == 2){

			// Phase 2 brings the back book in from x = 7 and stops it once it passes below 1.48.
			// With 0.5 per step it goes 7, 6.5, … 1.5, 1.0, and the next frame ends the move.
			if (behind_Pos.x >= 1.48f) {

				if(Inisial.page_front == 1.0f){

					behind_Pos.x -= Inisial.page_speed;

					page02_obj.transform.position = behind_Pos;

				}else{

					behind_Pos.x -= Inisial.page_speed;

					page01_obj.transform.position = behind_Pos;

				}

			} else {

				// Snapping to exactly 1.48 makes the resting spot independent of page_speed and of
				// where the last step landed.
				page_move = 0;	// 動作終了

				behind_Pos.x= 1.48f;

				// The page number drops only here, after the animation, so during both phases
				// Inisial.zukan_page still holds the page being left. The guard keeps it from
				// going below 1, matching the check in Behind_Move.
				if(Inisial.zukan_page != 1){Inisial.zukan_page -= 1;}

				//off screenの本を元の位置に戻して、currentにする。

				if(Inisial.page_front == 1.0f){

					// The incoming book becomes the front book. The outgoing book stays where
					// phase 1 stopped it, off to the left, until the next Behind_Move moves it to
					// x = 7 as the new back book.
					page02_obj.transform.position = behind_Pos;

					Inisial.page_front = 2.0f;

				}else{

					page01_obj.transform.position = behind_Pos;

					Inisial.page_front = 1.0f;

				}

			}

		}

	}





	//前のページに移動

	public void Behind_Move(){

		//　詳細画面表示の場合のクローズ処理

		if(Inisial.detail_disp != 0){

			// Clears both Inisial detail values before hiding the object, so any other code that
			// reads them sees the detail view as closed.
			Inisial.detail_flg = 0;

			Inisial.detail_disp = 0;

			// GameObject.Find searches active objects by name only, so an active object named
			// detail_bba must exist while detail_disp is nonzero. If none is found, the chained
			// call throws. The object found replaces whatever was assigned to detail_base.
			detail_base = GameObject.Find("detail_bba").gameObject;

			detail_base.SetActive(false);

		}



		// On page 1 there is no previous page, so after the detail close above the call does
		// nothing more, not even the sound.
		if(Inisial.zukan_page != 1){

			page_sound.Play();

			// A call during a running move does not restart the phases, but the lines below still
			// run. The back book jumps back to x = 7, and both books are redrawn from the
			// unchanged page number.
			if(page_move == 0){

				page_move = 1;

			}



			//裏の本を右端からスタートさせる

			behind_Pos.x= 7f;

			// behind_Pos.x has just been set to 7, off screen to the right. Its y is the back
			// book's y from Update's last read, so the book keeps its height.
			if(Inisial.page_front == 1.0f){

				page02_obj.transform.position = behind_Pos;

				// The front book is refreshed with the current page and the back book gets page -
				// 1. For example, on page 3 with book one in front, book one shows items 25–36 and
				// book two shows items 13–24.
				this.Bba_Disp(Inisial.zukan_page, 1);

				this.Bba_Disp(Inisial.zukan_page-1, 2);						

			}else{

				page01_obj.transform.position = behind_Pos;

				// Mirror of the branch above with the books' roles swapped. On page 3 with book
				// two in front, book two shows items 25–36 and book one shows items 13–24.
				this.Bba_Disp(Inisial.zukan_page, 2);

				this.Bba_Disp(Inisial.zukan_page-1, 1);	

			}

		}

	}







	// 図鑑表示 指定されたページの図鑑状態を指定された本に表示

	private void Bba_Disp(int page, int front){

		// Page n covers items (n-1)*12+1 to n*12, and slot k on that page shows item (n-1)*12+k.
		// For example, page 3, slot 5 is item 29. A page outside 1 to 4 matches no case and leaves
		// every sprite unchanged.
		switch(page){

			// Items 1–12: slot 1 shows item 1 and slot 12 shows item 12.
			case 1:

				// A front value of 1 writes book one's renderers, and any other value writes book
				// two's. Each slot tests its item's Inisial get flag: 0 shows the bba_no sprite
				// and any other value the bba_face sprite.
				if(front == 1){

					// 1ページ目の1枚目

					if(Inisial.bba01_get == 0){

						img_page01_bba01.sprite = bba_no01;

					}else{

						img_page01_bba01.sprite = bba_face01;

					}

					// 1ページ目の2枚目

					if(Inisial.bba02_get == 0){

						img_page01_bba02.sprite = bba_no02;

					}else{

						img_page01_bba02.sprite = bba_face02;

					}

					// 1ページ目の3枚目

					if(Inisial.bba03_get == 0){

						img_page01_bba03.sprite = bba_no03;

					}else{

						img_page01_bba03.sprite = bba_face03;

					}

					// 1ページ目の4枚目

					if(Inisial.bba04_get == 0){

						img_page01_bba04.sprite = bba_no04;

					}else{

						img_page01_bba04.sprite = bba_face04;

					}

					// 1ページ目の5枚目

					if(Inisial.bba05_get == 0){

						img_page01_bba05.sprite = bba_no05;

					}else{

						img_page01_bba05.sprite = bba_face05;

					}

					// 1ページ目の6枚目

					if(Inisial.bba06_get == 0){

						img_page01_bba06.sprite = bba_no06;

					}else{

						img_page01_bba06.sprite = bba_face06;

					}

					// 1ページ目の7枚目

					if(Inisial.bba07_get == 0){

						img_page01_bba07.sprite = bba_no07;

					}else{

						img_page01_bba07.sprite = bba_face07;

					}

					// 1ページ目の8枚目

					if(Inisial.bba08_get == 0){

						img_page01_bba08.sprite = bba_no08;

					}else{

						img_page01_bba08.sprite = bba_face08;

					}

					// 1ページ目の9枚目

					if(Inisial.bba09_get == 0){

						img_page01_bba09.sprite = bba_no09;

					}else{

						img_page01_bba09.sprite = bba_face09;

					}

					// 1ページ目の10枚目

					if(Inisial.bba10_get == 0){

						img_page01_bba10.sprite = bba_no10;

					}else{

						img_page01_bba10.sprite = bba_face10;

					}

					// 1ページ目の11枚目

					if(Inisial.bba11_get == 0){

						img_page01_bba11.sprite = bba_no11;

					}else{

						img_page01_bba11.sprite = bba_face11;

					}

					// 1ページ目の12枚目

					if(Inisial.bba12_get == 0){

						img_page01_bba12.sprite = bba_no12;

					}else{

						img_page01_bba12.sprite = bba_face12;

					}

				}else{

					// 2ページ目の1枚目

					if(Inisial.bba01_get == 0){

						// Book two's branch reads the same flags and sprites as book one's, so
						// both books render a given page identically.
						img_page02_bba01.sprite = bba_no01;

					}else{

						img_page02_bba01.sprite = bba_face01;

					}

					// 2ページ目の2枚目

					if(Inisial.bba02_get == 0){

						img_page02_bba02.sprite = bba_no02;

					}else{

						img_page02_bba02.sprite = bba_face02;

					}

					// 2ページ目の3枚目

					if(Inisial.bba03_get == 0){

						img_page02_bba03.sprite = bba_no03;

					}else{

						img_page02_bba03.sprite = bba_face03;

					}

					// 2ページ目の4枚目

					if(Inisial.bba04_get == 0){

						img_page02_bba04.sprite = bba_no04;

					}else{

						img_page02_bba04.sprite = bba_face04;

					}

					// 2ページ目の5枚目

					if(Inisial.bba05_get == 0){

						img_page02_bba05.sprite = bba_no05;

					}else{

						img_page02_bba05.sprite = bba_face05;

					}

					// 2ページ目の6枚目

					if(Inisial.bba06_get == 0){

						img_page02_bba06.sprite = bba_no06;

					}else{

						img_page02_bba06.sprite = bba_face06;

					}

					// 2ページ目の7枚目

					if(Inisial.bba07_get == 0){

						img_page02_bba07.sprite = bba_no07;

					}else{

						img_page02_bba07.sprite = bba_face07;

					}

					// 2ページ目の8枚目

					if(Inisial.bba08_get == 0){

						img_page02_bba08.sprite = bba_no08;

					}else{

						img_page02_bba08.sprite = bba_face08;

					}

					// 2ページ目の9枚目

					if(Inisial.bba09_get == 0){

						img_page02_bba09.sprite = bba_no09;

					}else{

						img_page02_bba09.sprite = bba_face09;

					}

					// 2ページ目の10枚目

					if(Inisial.bba10_get == 0){

						img_page02_bba10.sprite = bba_no10;

					}else{

						img_page02_bba10.sprite = bba_face10;

					}

					// 2ページ目の11枚目

					if(Inisial.bba11_get == 0){

						img_page02_bba11.sprite = bba_no11;

					}else{

						img_page02_bba11.sprite = bba_face11;

					}

					// 2ページ目の12枚目

					if(Inisial.bba12_get == 0){

						img_page02_bba12.sprite = bba_no12;

					}else{

						img_page02_bba12.sprite = bba_face12;

					}

				}

				break;



			// Items 13–24 in the same slot order: slot 1 is item 13 and slot 12 is item 24.
			case 2:

				if(front == 1){

					// 1ページ目の1枚目

					if(Inisial.bba13_get == 0){

						img_page01_bba01.sprite = bba_no13;

					}else{

						img_page01_bba01.sprite = bba_face13;

					}

					// 1ページ目の2枚目

					if(Inisial.bba14_get == 0){

						img_page01_bba02.sprite = bba_no14;

					}else{

						img_page01_bba02.sprite = bba_face14;

					}

					// 1ページ目の3枚目

					if(Inisial.bba15_get == 0){

						img_page01_bba03.sprite = bba_no15;

					}else{

						img_page01_bba03.sprite = bba_face15;

					}

					// 1ページ目の4枚目

					if(Inisial.bba16_get == 0){

						img_page01_bba04.sprite = bba_no16;

					}else{

						img_page01_bba04.sprite = bba_face16;

					}

					// 1ページ目の5枚目

					if(Inisial.bba17_get == 0){

						img_page01_bba05.sprite = bba_no17;

					}else{

						img_page01_bba05.sprite = bba_face17;

					}

					// 1ページ目の6枚目

					if(Inisial.bba18_get == 0){

						img_page01_bba06.sprite = bba_no18;

					}else{

						img_page01_bba06.sprite = bba_face18;

					}

					// 1ページ目の7枚目

					if(Inisial.bba19_get == 0){

						img_page01_bba07.sprite = bba_no19;

					}else{

						img_page01_bba07.sprite = bba_face19;

					}

					// 1ページ目の8枚目

					if(Inisial.bba20_get == 0){

						img_page01_bba08.sprite = bba_no20;

					}else{

						img_page01_bba08.sprite = bba_face20;

					}

					// 1ページ目の9枚目

					if(Inisial.bba21_get == 0){

						img_page01_bba09.sprite = bba_no21;

					}else{

						img_page01_bba09.sprite = bba_face21;

					}

					// 1ページ目の10枚目

					if(Inisial.bba22_get == 0){

						img_page01_bba10.sprite = bba_no22;

					}else{

						img_page01_bba10.sprite = bba_face22;

					}

					// 1ページ目の11枚目

					if(Inisial.bba23_get == 0){

						img_page01_bba11.sprite = bba_no23;

					}else{

						img_page01_bba11.sprite = bba_face23;

					}

					// 1ページ目の12枚目

					if(Inisial.bba24_get == 0){

						img_page01_bba12.sprite = bba_no24;

					}else{

						img_page01_bba12.sprite = bba_face24;

					}

				}else{

					// 2ページ目の1枚目

					if(Inisial.bba13_get == 0){

						img_page02_bba01.sprite = bba_no13;

					}else{

						img_page02_bba01.sprite = bba_face13;

					}

					// 2ページ目の2枚目

					if(Inisial.bba14_get == 0){

						img_page02_bba02.sprite = bba_no14;

					}else{

						img_page02_bba02.sprite = bba_face14;

					}

					// 2ページ目の3枚目

					if(Inisial.bba15_get == 0){

						img_page02_bba03.sprite = bba_no15;

					}else{

						img_page02_bba03.sprite = bba_face15;

					}

					// 2ページ目の4枚目

					if(Inisial.bba16_get == 0){

						img_page02_bba04.sprite = bba_no16;

					}else{

						img_page02_bba04.sprite = bba_face16;

					}

					// 2ページ目の5枚目

					if(Inisial.bba17_get == 0){

						img_page02_bba05.sprite = bba_no17;

					}else{

						img_page02_bba05.sprite = bba_face17;

					}

					// 2ページ目の6枚目

					if(Inisial.bba18_get == 0){

						img_page02_bba06.sprite = bba_no18;

					}else{

						img_page02_bba06.sprite = bba_face18;

					}

					// 2ページ目の7枚目

					if(Inisial.bba19_get == 0){

						img_page02_bba07.sprite = bba_no19;

					}else{

						img_page02_bba07.sprite = bba_face19;

					}

					// 2ページ目の8枚目

					if(Inisial.bba20_get == 0){

						img_page02_bba08.sprite = bba_no20;

					}else{

						img_page02_bba08.sprite = bba_face20;

					}

					// 2ページ目の9枚目

					if(Inisial.bba21_get == 0){

						img_page02_bba09.sprite = bba_no21;

					}else{

						img_page02_bba09.sprite = bba_face21;

					}

					// 2ページ目の10枚目

					if(Inisial.bba22_get == 0){

						img_page02_bba10.sprite = bba_no22;

					}else{

						img_page02_bba10.sprite = bba_face22;

					}

					// 2ページ目の11枚目

					if(Inisial.bba23_get == 0){

						img_page02_bba11.sprite = bba_no23;

					}else{

						img_page02_bba11.sprite = bba_face23;

					}

					// 2ページ目の12枚目

					if(Inisial.bba24_get == 0){

						img_page02_bba12.sprite = bba_no24;

					}else{

						img_page02_bba12.sprite = bba_face24;

					}

				}

				break;



			// Items 25–36: slot 1 is item 25 and slot 12 is item 36.
			case 3:

				if(front == 1){

					// 1ページ目の1枚目

					if(Inisial.bba25_get == 0){

						img_page01_bba01.sprite = bba_no25;

					}else{

						img_page01_bba01.sprite = bba_face25;

					}

					// 1ページ目の2枚目

					if(Inisial.bba26_get == 0){

						img_page01_bba02.sprite = bba_no26;

					}else{

						img_page01_bba02.sprite = bba_face26;

					}

					// 1ページ目の3枚目

					if(Inisial.bba27_get == 0){

						img_page01_bba03.sprite = bba_no27;

					}else{

						img_page01_bba03.sprite = bba_face27;

					}

					// 1ページ目の4枚目

					if(Inisial.bba28_get == 0){

						img_page01_bba04.sprite = bba_no28;

					}else{

						img_page01_bba04.sprite = bba_face28;

					}

					// 1ページ目の5枚目

					if(Inisial.bba29_get == 0){

						img_page01_bba05.sprite = bba_no29;

					}else{

						img_page01_bba05.sprite = bba_face29;

					}

					// 1ページ目の6枚目

					if(Inisial.bba30_get == 0){

						img_page01_bba06.sprite = bba_no30;

					}else{

						img_page01_bba06.sprite = bba_face30;

					}

					// 1ページ目の7枚目

					if(Inisial.bba31_get == 0){

						img_page01_bba07.sprite = bba_no31;

					}else{

						img_page01_bba07.sprite = bba_face31;

					}

					// 1ページ目の8枚目

					if(Inisial.bba32_get == 0){

						img_page01_bba08.sprite = bba_no32;

					}else{

						img_page01_bba08.sprite = bba_face32;

					}

					// 1ページ目の9枚目

					if(Inisial.bba33_get == 0){

						img_page01_bba09.sprite = bba_no33;

					}else{

						img_page01_bba09.sprite = bba_face33;

					}

					// 1ページ目の10枚目

					if(Inisial.bba34_get == 0){

						img_page01_bba10.sprite = bba_no34;

					}else{

						img_page01_bba10.sprite = bba_face34;

					}

					// 1ページ目の11枚目

					if(Inisial.bba35_get == 0){

						img_page01_bba11.sprite = bba_no35;

					}else{

						img_page01_bba11.sprite = bba_face35;

					}

					// 1ページ目の12枚目

					if(Inisial.bba36_get == 0){

						img_page01_bba12.sprite = bba_no36;

					}else{

						img_page01_bba12.sprite = bba_face36;

					}

				}else{

					// 2ページ目の1枚目

					if(Inisial.bba25_get == 0){

						img_page02_bba01.sprite = bba_no25;

					}else{

						img_page02_bba01.sprite = bba_face25;

					}

					// 2ページ目の2枚目

					if(Inisial.bba26_get == 0){

						img_page02_bba02.sprite = bba_no26;

					}else{

						img_page02_bba02.sprite = bba_face26;

					}

					// 2ページ目の3枚目

					if(Inisial.bba27_get == 0){

						img_page02_bba03.sprite = bba_no27;

					}else{

						img_page02_bba03.sprite = bba_face27;

					}

					// 2ページ目の4枚目

					if(Inisial.bba28_get == 0){

						img_page02_bba04.sprite = bba_no28;

					}else{

						img_page02_bba04.sprite = bba_face28;

					}

					// 2ページ目の5枚目

					if(Inisial.bba29_get == 0){

						img_page02_bba05.sprite = bba_no29;

					}else{

						img_page02_bba05.sprite = bba_face29;

					}

					// 2ページ目の6枚目

					if(Inisial.bba30_get == 0){

						img_page02_bba06.sprite = bba_no30;

					}else{

						img_page02_bba06.sprite = bba_face30;

					}

					// 2ページ目の7枚目

					if(Inisial.bba31_get == 0){

						img_page02_bba07.sprite = bba_no31;

					}else{

						img_page02_bba07.sprite = bba_face31;

					}

					// 2ページ目の8枚目

					if(Inisial.bba32_get == 0){

						img_page02_bba08.sprite = bba_no32;

					}else{

						img_page02_bba08.sprite = bba_face32;

					}

					// 2ページ目の9枚目

					if(Inisial.bba33_get == 0){

						img_page02_bba09.sprite = bba_no33;

					}else{

						img_page02_bba09.sprite = bba_face33;

					}

					// 2ページ目の10枚目

					if(Inisial.bba34_get == 0){

						img_page02_bba10.sprite = bba_no34;

					}else{

						img_page02_bba10.sprite = bba_face34;

					}

					// 2ページ目の11枚目

					if(Inisial.bba35_get == 0){

						img_page02_bba11.sprite = bba_no35;

					}else{

						img_page02_bba11.sprite = bba_face35;

					}

					// 2ページ目の12枚目

					if(Inisial.bba36_get == 0){

						img_page02_bba12.sprite = bba_no36;

					}else{

						img_page02_bba12.sprite = bba_face36;

					}

				}

				break;



			// Items 37–48, the last page. There is no case beyond 4 and no default, so a
			// zukan_page above 4 draws nothing on either book.
			case 4:

				if(front == 1){

					// 1ページ目の1枚目

					if(Inisial.bba37_get == 0){

						img_page01_bba01.sprite = bba_no37;

					}else{

						img_page01_bba01.sprite = bba_face37;

					}

					// 1ページ目の2枚目

					if(Inisial.bba38_get == 0){

						img_page01_bba02.sprite = bba_no38;

					}else{

						img_page01_bba02.sprite = bba_face38;

					}

					// 1ページ目の3枚目

					if(Inisial.bba39_get == 0){

						img_page01_bba03.sprite = bba_no39;

					}else{

						img_page01_bba03.sprite = bba_face39;

					}

					// 1ページ目の4枚目

					if(Inisial.bba40_get == 0){

						img_page01_bba04.sprite = bba_no40;

					}else{

						img_page01_bba04.sprite = bba_face40;

					}

					// 1ページ目の5枚目

					if(Inisial.bba41_get == 0){

						img_page01_bba05.sprite = bba_no41;

					}else{

						img_page01_bba05.sprite = bba_face41;

					}

					// 1ページ目の6枚目

					if(Inisial.bba42_get == 0){

						img_page01_bba06.sprite = bba_no42;

					}else{

						img_page01_bba06.sprite = bba_face42;

					}

					// 1ページ目の7枚目

					if(Inisial.bba43_get == 0){

						img_page01_bba07.sprite = bba_no43;

					}else{

						img_page01_bba07.sprite = bba_face43;

					}

					// 1ページ目の8枚目

					if(Inisial.bba44_get == 0){

						img_page01_bba08.sprite = bba_no44;

					}else{

						img_page01_bba08.sprite = bba_face44;

					}

					// 1ページ目の9枚目

					if(Inisial.bba45_get == 0){

						img_page01_bba09.sprite = bba_no45;

					}else{

						img_page01_bba09.sprite = bba_face45;

					}

					// 1ページ目の10枚目

					if(Inisial.bba46_get == 0){

						img_page01_bba10.sprite = bba_no46;

					}else{

						img_page01_bba10.sprite = bba_face46;

					}

					// 1ページ目の11枚目

					if(Inisial.bba47_get == 0){

						img_page01_bba11.sprite = bba_no47;

					}else{

						img_page01_bba11.sprite = bba_face47;

					}

					// 1ページ目の12枚目

					if(Inisial.bba48_get == 0){

						img_page01_bba12.sprite = bba_no48;

					}else{

						img_page01_bba12.sprite = bba_face48;

					}

				}else{

					// 2ページ目の1枚目

					if(Inisial.bba37_get == 0){

						img_page02_bba01.sprite = bba_no37;

					}else{

						img_page02_bba01.sprite = bba_face37;

					}

					// 2ページ目の2枚目

					if(Inisial.bba38_get == 0){

						img_page02_bba02.sprite = bba_no38;

					}else{

						img_page02_bba02.sprite = bba_face38;

					}

					// 2ページ目の3枚目

					if(Inisial.bba39_get == 0){

						img_page02_bba03.sprite = bba_no39;

					}else{

						img_page02_bba03.sprite = bba_face39;

					}

					// 2ページ目の4枚目

					if(Inisial.bba40_get == 0){

						img_page02_bba04.sprite = bba_no40;

					}else{

						img_page02_bba04.sprite = bba_face40;

					}

					// 2ページ目の5枚目

					if(Inisial.bba41_get == 0){

						img_page02_bba05.sprite = bba_no41;

					}else{

						img_page02_bba05.sprite = bba_face41;

					}

					// 2ページ目の6枚目

					if(Inisial.bba42_get == 0){

						img_page02_bba06.sprite = bba_no42;

					}else{

						img_page02_bba06.sprite = bba_face42;

					}

					// 2ページ目の7枚目

					if(Inisial.bba43_get == 0){

						img_page02_bba07.sprite = bba_no43;

					}else{

						img_page02_bba07.sprite = bba_face43;

					}

					// 2ページ目の8枚目

					if(Inisial.bba44_get == 0){

						img_page02_bba08.sprite = bba_no44;

					}else{

						img_page02_bba08.sprite = bba_face44;

					}

					// 2ページ目の9枚目

					if(Inisial.bba45_get == 0){

						img_page02_bba09.sprite = bba_no45;

					}else{

						img_page02_bba09.sprite = bba_face45;

					}

					// 2ページ目の10枚目

					if(Inisial.bba46_get == 0){

						img_page02_bba10.sprite = bba_no46;

					}else{

						img_page02_bba10.sprite = bba_face46;

					}

					// 2ページ目の11枚目

					if(Inisial.bba47_get == 0){

						img_page02_bba11.sprite = bba_no47;

					}else{

						img_page02_bba11.sprite = bba_face47;

					}

					// 2ページ目の12枚目

					if(Inisial.bba48_get == 0){

						// The last slot of the last page, item 48, is the highest index any sprite
						// pair or flag reaches here.
						img_page02_bba12.sprite = bba_no48;

					}else{

						img_page02_bba12.sprite = bba_face48;

					}

				}

				break;

		}

	}

}
