/*
 * Turns a tap on one of twelve on-screen slots into a request to open the detail view for a
 * collected entry. On a fresh left click it finds the 2D collider under the pointer, and only the
 * Bba_Touch whose own tag matches that collider's tag handles the tap. The slot tag bba01 to bba12
 * is combined with the current page Inisial.zukan_page (1 to 4) to pick one of 48 entries. If that
 * entry's get flag is 1, its id goes into Inisial.bbaname_tag and Inisial.detail_flg becomes 1,
 * which is what Detail_Disp.Update waits for before filling and showing the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Each instance reacts only to taps whose collider carries the same tag as its own GameObject, and
/// only the tags bba01 to bba12 lead anywhere in the page switches below.
/// </summary>
public class Bba_Touch : MonoBehaviour {

	/// <summary>
	/// Last slot tag this instance matched; Unity serializes public fields, so it shows in the
	/// Inspector, and it is overwritten on each matching tap whether or not the entry is collected.
	/// </summary>
	public string object_name;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{

		// GetMouseButtonDown is true only in the frame the button goes down, so a held press fires
		// once. A detail_flg of 1 means a request is already waiting for Detail_Disp to pick up,
		// and no new tap is taken here until that flag is back to 0.
		if (Input.GetMouseButtonDown(0) && Inisial.detail_flg != 1)
		{
			// The pointer's screen position is mapped through the main camera into world space and
			// tested against 2D colliders at that point; with no collider there OverlapPoint
			// returns null.
			Collider2D col = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));

			// A Unity object converts to false when null or destroyed, so a tap on empty space
			// ends here.
			if (col)
			{
				// Every Bba_Touch in the scene runs this same test for the same tap; comparing
				// tags lets only the instances that share the hit collider's tag continue, and the
				// rest ignore it.
				if (this.tag == col.transform.gameObject.tag)
				{
					// 交点からゲームオブジェクト名を取得する
					object_name = col.transform.gameObject.tag;

					//タップしたオブジェクトを画面下部に拡大表示
					switch (Inisial.zukan_page)
					{
						// Page 1 maps slot tags straight onto entries 1 to 12. On pages 2 to 4 the
						// entry number is (page - 1) * 12 + slot, e.g. page 3 with slot bba05
						// gives 2 * 12 + 5 = 29, so bba29. A page outside 1 to 4 matches no case
						// and nothing happens.
						case 1:
							{
								// A tag outside bba01 to bba12 matches no case and leaves the
								// shared state untouched.
								switch (object_name)
								{
									//インド１
									case "bba01":
										{
											// An entry whose get flag is not 1 is ignored, so
											// tapping an uncollected slot opens nothing. Setting
											// detail_flg to 1 is the signal Detail_Disp.Update
											// waits for, and it also blocks further taps in this
											// method.
											if (Inisial.bba01_get == 1)
											{
												Inisial.bbaname_tag = "bba01"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba02":
										{
											if (Inisial.bba02_get == 1)
											{
												Inisial.bbaname_tag = "bba02"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba03":
										{
											if (Inisial.bba03_get == 1)
											{
												Inisial.bbaname_tag = "bba03"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba04":
										{
											if (Inisial.bba04_get == 1)
											{
												Inisial.bbaname_tag = "bba04"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba05":
										{
											if (Inisial.bba05_get == 1)
											{
												Inisial.bbaname_tag = "bba05"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba06":
										{
											if (Inisial.bba06_get == 1)
											{
												Inisial.bbaname_tag = "bba06"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba07":
										{
											if (Inisial.bba07_get == 1)
											{
												Inisial.bbaname_tag = "bba07"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba08":
										{
											if (Inisial.bba08_get == 1)
											{
												Inisial.bbaname_tag = "bba08"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba09":
										{
											if (Inisial.bba09_get == 1)
											{
												Inisial.bbaname_tag = "bba09"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba10":
										{
											if (Inisial.bba10_get == 1)
											{
												Inisial.bbaname_tag = "bba10"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba11":
										{
											if (Inisial.bba11_get == 1)
											{
												Inisial.bbaname_tag = "bba11"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba12":
										{
											if (Inisial.bba12_get == 1)
											{
												Inisial.bbaname_tag = "bba12"; Inisial.detail_flg = 1;
											}
											break;
										}


								}
								// Leaves the page switch; C# does not allow falling through into
								// the next page case.
								break;
							}//1

						// Page 2: slot n becomes entry 12 + n, so bba01 to bba12 map to bba13 to
						// bba24, and the get flag checked is that of the mapped entry, not of the
						// slot tag.
						case 2:
							{
								switch (object_name)
								{
									//パキ組　その１
									//タミル第１
									case "bba01":
										{
											// Example: slot bba01 on page 2 checks bba13_get and,
											// if it is 1, requests bba13.
											if (Inisial.bba13_get == 1)
											{
												Inisial.bbaname_tag = "bba13"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba02":
										{
											if (Inisial.bba14_get == 1)
											{
												Inisial.bbaname_tag = "bba14"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba03":
										{
											if (Inisial.bba15_get == 1)
											{
												Inisial.bbaname_tag = "bba15"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba04":
										{
											if (Inisial.bba16_get == 1)
											{
												Inisial.bbaname_tag = "bba16"; Inisial.detail_flg = 1;
											}
											break;
										}
									//タミル第2
									case "bba05":
										{
											if (Inisial.bba17_get == 1)
											{
												Inisial.bbaname_tag = "bba17"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba06":
										{
											if (Inisial.bba18_get == 1)
											{
												Inisial.bbaname_tag = "bba18"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba07":
										{
											if (Inisial.bba19_get == 1)
											{
												Inisial.bbaname_tag = "bba19"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba08":
										{
											if (Inisial.bba20_get == 1)
											{
												Inisial.bbaname_tag = "bba20"; Inisial.detail_flg = 1;
											}
											break;
										}
									//ケララ
									case "bba09":
										{
											if (Inisial.bba21_get == 1)
											{
												Inisial.bbaname_tag = "bba21"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba10":
										{
											if (Inisial.bba22_get == 1)
											{
												Inisial.bbaname_tag = "bba22"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba11":
										{
											if (Inisial.bba23_get == 1)
											{
												Inisial.bbaname_tag = "bba23"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba12":
										{
											if (Inisial.bba24_get == 1)
											{
												Inisial.bbaname_tag = "bba24"; Inisial.detail_flg = 1;
											}
											break;
										}
								}
							    break;
							}//2

						// Page 3: slot n becomes entry 24 + n, covering bba25 to bba36.
						case 3:
							{
								switch (object_name)
								{
									//パキ組　その2
									//ケララ
									case "bba01":
										{
											// Example: slot bba01 on page 3 gives 2 * 12 + 1 = 25,
											// so bba25_get is checked.
											if (Inisial.bba25_get == 1)
											{
												Inisial.bbaname_tag = "bba25"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba02":
										{
											if (Inisial.bba26_get == 1)
											{
												Inisial.bbaname_tag = "bba26"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba03":
										{
											if (Inisial.bba27_get == 1)
											{
												Inisial.bbaname_tag = "bba27"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba04":
										{
											if (Inisial.bba28_get == 1)
											{
												Inisial.bbaname_tag = "bba28"; Inisial.detail_flg = 1;
											}
											break;
										}
									//カルナタカ
									case "bba05":
										{
											if (Inisial.bba29_get == 1)
											{
												Inisial.bbaname_tag = "bba29"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba06":
										{
											if (Inisial.bba30_get == 1)
											{
												Inisial.bbaname_tag = "bba30"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba07":
										{
											if (Inisial.bba31_get == 1)
											{
												Inisial.bbaname_tag = "bba31"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba08":
										{
											if (Inisial.bba32_get == 1)
											{
												Inisial.bbaname_tag = "bba32"; Inisial.detail_flg = 1;
											}
											break;
										}
									//アンドラ
									case "bba09":
										{
											if (Inisial.bba33_get == 1)
											{
												Inisial.bbaname_tag = "bba33"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba10":
										{
											if (Inisial.bba34_get == 1)
											{
												Inisial.bbaname_tag = "bba34"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba11":
										{
											if (Inisial.bba35_get == 1)
											{
												Inisial.bbaname_tag = "bba35"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba12":
										{
											if (Inisial.bba36_get == 1)
											{
												Inisial.bbaname_tag = "bba36"; Inisial.detail_flg = 1;
											}
											break;
										}
								}
								break;
							}//3
						// Page 4: slot n becomes entry 36 + n, covering bba37 to bba48, the last
						// ids Detail_Disp has sprites and texts for.
						case 4:
							{
								switch (object_name)
								{
									//パキ組　その3
									//アンドラ
									case "bba01":
										{
											if (Inisial.bba37_get == 1)
											{
												Inisial.bbaname_tag = "bba37"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba02":
										{
											if (Inisial.bba38_get == 1)
											{
												Inisial.bbaname_tag = "bba38"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba03":
										{
											if (Inisial.bba39_get == 1)
											{
												Inisial.bbaname_tag = "bba39"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba04":
										{
											if (Inisial.bba40_get == 1)
											{
												Inisial.bbaname_tag = "bba40"; Inisial.detail_flg = 1;
											}
											break;
										}
									//バングロール
									case "bba05":
										{
											if (Inisial.bba41_get == 1)
											{
												Inisial.bbaname_tag = "bba41"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba06":
										{
											if (Inisial.bba42_get == 1)
											{
												Inisial.bbaname_tag = "bba42"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba07":
										{
											if (Inisial.bba43_get == 1)
											{
												Inisial.bbaname_tag = "bba43"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba08":
										{
											if (Inisial.bba44_get == 1)
											{
												Inisial.bbaname_tag = "bba44"; Inisial.detail_flg = 1;
											}
											break;
										}
									//パキ組	予備
									case "bba09":
										{
											// Slots bba09 to bba12 on page 4 follow the same rule
											// as the others, giving bba45 to bba48.
											if (Inisial.bba45_get == 1)
											{
												Inisial.bbaname_tag = "bba45"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba10":
										{
											if (Inisial.bba46_get == 1)
											{
												Inisial.bbaname_tag = "bba46"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba11":
										{
											if (Inisial.bba47_get == 1)
											{
												Inisial.bbaname_tag = "bba47"; Inisial.detail_flg = 1;
											}
											break;
										}
									case "bba12":
										{
											if (Inisial.bba48_get == 1)
											{
												Inisial.bbaname_tag = "bba48"; Inisial.detail_flg = 1;
											}
											break;
										}

								}
								// The outer ifs have no else, so a missed collider, a tag mismatch
								// or an uncollected entry leaves detail_flg as it was.
								break;
							}//4
					}//switch

				}
			}

		}


	}//update

}
