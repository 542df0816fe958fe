/*
 * Holds the game's shared state as public static fields, so any script reads and writes it by
 * class name, and the values stay put across scene loads because loading a scene does not reset
 * static fields. It covers the money balance, timers, scene-switch and fade codes, paired request
 * and on-screen codes for each panel, eighteen foods and forty-eight characters. In the popup
 * pair, Popup_Disp reacts to popup_flg 1 only while popup_disp is 0, then flips both; Popup_Close
 * clears them. The only logic is Start, which resets five motion speeds.
 */
using UnityEngine;

/// <summary>
/// Nothing here writes these values to storage, so they return to their initializers whenever the
/// app restarts. Fields with no initializer hold the C# default, 0 for numbers and null for strings
/// such as popup_text, until another script assigns them. Every field is static, so any number of
/// Inisial components in different scenes share this one set of values.
/// </summary>
public class Inisial : MonoBehaviour {

    // お金
    public static int hold_money = 1000;

    // 餌ボール発射時間
    // A double, because a float stops adding one frame's time after about 146 hours.
    public static double houchi_time = 0.0;

    // 孵化時間
    public static float bba_time = 0.0f;

    // BBLv
    public static int bba_level = 0;

    // ロード（0はなし、1はルーム、2は餌やり、3はショップ、4はフェーズ）
    public static int load_scene = 0;

    // 家事き食料消費時間
    public static float bbastate_time = 0.0f;

    // フェードイン・フェードアウト（0はなし、1はフェードイン、2はフェードアウト）
    public static int fade_flg = 0;

    // FadeInをしたかどうか（0は初フェードイン）
    public static int first_flg = 0;

    // 雲スクロール
    public static float cloud_move = 0.0f;

    // BabaアニメChange（0はなし、1はBBへ変化、2はBBから変化）
    public static int bba_bacume = 0;


    // タップしてねポップアップ（0はなし、1は表示、2は表示終了）
    public static int popup_flg = 0;

    // タップしてねポップアップ表示状態（0はなし、1はあり）
    public static int popup_disp = 0;

    // ポップアップテキスト
    public static string popup_text;


    // HELPボタンフラグ（0はなし、1は表示、2は表示終了）
    public static int help_flg = 0;

    // HELPボタン表示状態（0はなし、1はあり）
    public static int help_disp = 0;

    // HELPページ（1〜5）
    public static int help_page = 1;


    // RESETボタンフラグ（0はなし、1は表示、2は表示終了）
    public static int reset_flg = 0;

    // RESETボタン表示状態（0はなし、1はあり）
    public static int reset_disp = 0;


    // ごみリセット時間
    public static float dust_time = 0.0f;

    // 現在ごみ数
    public static int dust_num = 0;

    // BBまで何回で出現か
    public static float dust_limit = 25.0f;

    // 最大でごみ何枚いるか
    public static int dust_max = 25;


    // 餌セットフラグ（0はなし、1は表示、2は発射）
    public static int foodset_flg = 0;

    // 餌セット表示状態（0はなし、1はあり）
    public static int foodset_disp = 0;

    // 餌セットテキスト
    public static string foodset_text;

    // 餌セット番号
    public static int foodset_no = 1;


    // 「つよさの目安」フラグ（0はなし、1は表示、2は表示終了）
    public static int capture_flg = 0;

    // 「つよさの目安」表示状態（0はなし、1はあり）
    public static int capture_disp = 0;


    // TV的なCM実行フラグ（0はなし、1は実行）
    public static int tvcm_flg = 0;
    /// <summary>
    /// Starts at 0 and, like the other timers here, is only changed by other scripts.
    /// </summary>
    public static float tvcm_time = 0.0f;


    // チラシ表示フラグ（0はなし、1は表示）
    public static int chirashi_flg = 0;


    // 餌
    public static int food01_num = 0;
    /// <summary>
    /// Each foodNN group is five parallel fields sharing one two-digit number: owned count, price,
    /// a time value, display name and description. Keep all five in step when editing one food.
    /// Prices rise strictly from 100 for food01 to 2000 for food18. With hold_money starting at
    /// 1000, foods 01 to 15 each cost no more than the starting balance, while foods 16 to 18 cost
    /// more.
    /// </summary>
    public static int food01_price = 100;
    /// <summary>
    /// The time values fall as price rises, from 300 for food01 to 20 for food18. They never rise
    /// from one food to the next, and food04 and food05 share 240.
    /// </summary>
    public static float food01_time = 300.0f;
    /// <summary>
    /// The name and description are shown to the player as they stand; the description strings may
    /// hold \n escapes that break them onto two lines.
    /// </summary>
    public static string food01_name = "チョコレート";
    public static string food01_text = "あんま～い！ゆうわくにババアもメロメロ。";

    /// <summary>
    /// Owned counts all start at 0, so a new run begins with no food.
    /// </summary>
    public static int food02_num = 0;
    public static int food02_price = 120;
    public static float food02_time = 280.0f;
    public static string food02_name = "おにぎり";
    public static string food02_text = "おなかすいたら、、\nおにぎりDA・YO・NE！";

    public static int food03_num = 0;
    public static int food03_price = 180;
    public static float food03_time = 260.0f;
    public static string food03_name = "おせんべい";
    public static string food03_text = "いればになっても、バリバリたべるわよ！";

    public static int food04_num = 0;
    public static int food04_price = 200;
    public static float food04_time = 240.0f;
    public static string food04_name = "おちゃ";
    public static string food04_text = "ババアといえばとにかくお茶！！";

    public static int food05_num = 0;
    public static int food05_price = 250;
    public static float food05_time = 240.0f;
    public static string food05_name = "おだんご";
    public static string food05_text = "花よりだんごよね！";

    public static int food06_num = 0;
    public static int food06_price = 290;
    public static float food06_time = 220.0f;
    public static string food06_name = "しょくパン";
    public static string food06_text = "やかなくても、しょくパンはたべられますよね。";

    public static int food07_num = 0;
    public static int food07_price = 300;
    public static float food07_time = 200.0f;
    public static string food07_name = "おまんじゅう";
    public static string food07_text = "あんこたっぷりのまんじゅうは、ババアのていばん。";

    public static int food08_num = 0;
    public static int food08_price = 400;
    public static float food08_time = 180.0f;
    public static string food08_name = "コーヒー";
    public static string food08_text = "たまにはコーヒーでおしゃれなカフェタイムを。";

    public static int food09_num = 0;
    public static int food09_price = 450;
    public static float food09_time = 160.0f;
    public static string food09_name = "ラーメン";
    public static string food09_text = "のんだあとのラーメンってたまらない！";

    public static int food10_num = 0;
    public static int food10_price = 500;
    public static float food10_time = 140.0f;
    public static string food10_name = "クリームソーダ";
    public static string food10_text = "ババアだって女子。クリームソーダには目がないわ。";

    public static int food11_num = 0;
    public static int food11_price = 550;
    public static float food11_time = 120.0f;
    public static string food11_name = "ショートケーキ";
    public static string food11_text = "ショートケーキは女子のたべものYO。";

    public static int food12_num = 0;
    public static int food12_price = 600;
    public static float food12_time = 100.0f;
    public static string food12_name = "カレーライス";
    public static string food12_text = "夕飯のメニューに困ったらカレーライスよ！";

    public static int food13_num = 0;
    public static int food13_price = 700;
    public static float food13_time = 90.0f;
    public static string food13_name = "パフェ";
    public static string food13_text = "パフェをひとりじめするって、子どものころからのあこがれ。";

    public static int food14_num = 0;
    public static int food14_price = 800;
    public static float food14_time = 80.0f;
    public static string food14_name = "カステラ";
    public static string food14_text = "カステラとこうちゃのくみ合わせってサイコーよね。";

    public static int food15_num = 0;
    /// <summary>
    /// food15's price equals the starting hold_money of 1000, so it is the dearest food the
    /// starting balance can cover.
    /// </summary>
    public static int food15_price = 1000;
    public static float food15_time = 60.0f;
    public static string food15_name = "てんどん";
    public static string food15_text = "まだまだあぶらものだっていけるわよ。";

    public static int food16_num = 0;
    public static int food16_price = 1200;
    public static float food16_time = 40.0f;
    public static string food16_name = "ハンバーグ";
    public static string food16_text = "ハンバーグは子どももババアもだ～いすき！";

    public static int food17_num = 0;
    public static int food17_price = 1500;
    public static float food17_time = 30.0f;
    public static string food17_name = "ステーキ";
    public static string food17_text = "いきなり、スタンディングでステーキもいいわよね";

    public static int food18_num = 0;
    public static int food18_price = 2000;
    /// <summary>
    /// food18 pairs the top price, 2000, with the lowest time value, 20.
    /// </summary>
    public static float food18_time = 20.0f;
    public static string food18_name = "おすし";
    public static string food18_text = "たまにはおすしも食べたいわよね。";

    // 缶詰数
    public static int can_num = 0;

    // 缶詰ガチャポンガチャ時間
    public static float can_time = 0.0f;

    // 缶詰チャージ量
    public static float can_max = 35.0f;

    // 缶詰チャージ量
    public static float can_create = 0.0f;

    // じはんき時間
    public static float jihanki_cm = 0.0f;


    // 餌詳細フラグ（0はなし、1は表示、2は発射）
    public static int fooddetail_flg = 0;

    // 餌詳細表示状態（0はなし、1はあり）
    public static int fooddetail_disp = 0;

    // 餌詳細テキスト
    public static string fooddetail_text;


    // 確認フラグ（0はなし、1は表示、2は表示終了）
    public static int confirm_flg = 0;

    // 確認表示状態（0はなし、1はあり）
    public static int confirm_disp = 0;

    // 確認テキスト
    public static string confirm_text;


    /// <summary>
    /// Both start at 0. Room_Btn and Shop_Btn clear detail_disp, like the other *_disp fields,
    /// before leaving a scene, so no panel is marked as open in the next scene.
    /// </summary>
    public static int detail_flg = 0;
    public static int detail_disp = 0;

    /// <summary>
    /// Has no initializer, so it starts at the int default of 0.
    /// </summary>
    public static int ending_flg;


    // 10連フラグ
    public static string food_set;
    /// <summary>
    /// Strings with no initializer, so they stay null until set.
    /// </summary>
    public static string food_tag;

    // ズーム移動
    public static float camera_move;

    // ズーム移動
    public static float page_speed;

    /// <summary>
    /// Set to 0 here, but Inisial.Start replaces it with 0.2, so code that reads it before any
    /// Inisial has started sees 0.
    /// </summary>
    public static float bacume_speed = 0.0f;


    // BBくちく画面ハート
    public static float heart_move;

    // BBくちく画面
    public static int bba_disp = 0;

    // BBくちく画面時間表示
    public static int bbatime_disp = 0;


    // 図鑑用
    public static int zukan_page = 1;

    // BBカード表示位置
    public static float page_front = 1.0f;


    // 図鑑用
    public static int bba_getnum = 0;
    /// <summary>
    /// These three strings start null; bba_getnum above starts at 0.
    /// </summary>
    public static string bbaname_tag;
    public static string bbaname_text;
    public static string bbadetailm_text;

    /// <summary>
    /// Forty-eight flags numbered 01 to 48, one per character, matching bbaNN_name and bbaNN_txt by
    /// number. Every flag starts at 0.
    /// </summary>
    public static int bba01_get = 0;
    public static int bba02_get = 0;
    public static int bba03_get = 0;
    public static int bba04_get = 0;
    public static int bba05_get = 0;
    public static int bba06_get = 0;
    public static int bba07_get = 0;
    public static int bba08_get = 0;
    public static int bba09_get = 0;
    public static int bba10_get = 0;
    public static int bba11_get = 0;
    public static int bba12_get = 0;
    public static int bba13_get = 0;
    public static int bba14_get = 0;
    public static int bba15_get = 0;
    public static int bba16_get = 0;
    public static int bba17_get = 0;
    public static int bba18_get = 0;
    public static int bba19_get = 0;
    public static int bba20_get = 0;
    public static int bba21_get = 0;
    public static int bba22_get = 0;
    public static int bba23_get = 0;
    public static int bba24_get = 0;
    public static int bba25_get = 0;
    public static int bba26_get = 0;
    public static int bba27_get = 0;
    public static int bba28_get = 0;
    public static int bba29_get = 0;
    public static int bba30_get = 0;
    public static int bba31_get = 0;
    public static int bba32_get = 0;
    public static int bba33_get = 0;
    public static int bba34_get = 0;
    public static int bba35_get = 0;
    public static int bba36_get = 0;
    public static int bba37_get = 0;
    public static int bba38_get = 0;
    public static int bba39_get = 0;
    public static int bba40_get = 0;
    public static int bba41_get = 0;
    public static int bba42_get = 0;
    public static int bba43_get = 0;
    public static int bba44_get = 0;
    public static int bba45_get = 0;
    public static int bba46_get = 0;
    public static int bba47_get = 0;
    public static int bba48_get = 0;

    /// <summary>
    /// Display names for characters 01 to 48; the number in each field name links it to the
    /// bbaNN_get flag and bbaNN_txt line with the same number.
    /// </summary>
    public static string bba01_name = "みねぎしさん";
    public static string bba02_name = "いたのさん";
    public static string bba03_name = "うさみさん";
    public static string bba04_name = "うらのさん";
    public static string bba05_name = "おおえさん";
    public static string bba06_name = "おおしまさん";
    public static string bba07_name = "おりいさん";
    public static string bba08_name = "かわさきさん";
    public static string bba09_name = "こじまさん";
    public static string bba10_name = "こまたにさん";
    public static string bba11_name = "さとうさん";
    public static string bba12_name = "たかはしさん";
    public static string bba13_name = "とじまさん";
    public static string bba14_name = "なかにしさん";
    public static string bba15_name = "なりたさん";
    public static string bba16_name = "ひらしまさん";
    public static string bba17_name = "ほしのさん";
    public static string bba18_name = "まえださん";
    public static string bba19_name = "ますやまさん";
    public static string bba20_name = "わたなべさん";
    public static string bba21_name = "しのださん";
    public static string bba22_name = "あきもとさん";
    public static string bba23_name = "いまいさん";
    public static string bba24_name = "うえむらさん";
    public static string bba25_name = "うめださん";
    public static string bba26_name = "おおほりさん";
    public static string bba27_name = "おのさん";
    public static string bba28_name = "かわにしさん";
    public static string bba29_name = "こばやしさん";
    public static string bba30_name = "たかださん";
    public static string bba31_name = "のろさん";
    public static string bba32_name = "はやのさん";
    public static string bba33_name = "ますださん";
    public static string bba34_name = "まつばらさん";
    public static string bba35_name = "みやざわさん";
    public static string bba36_name = "かしわぎさん";
    public static string bba37_name = "いのうえさん";
    public static string bba38_name = "たださん";
    public static string bba39_name = "かたやまさん";
    public static string bba40_name = "きくちさん";
    public static string bba41_name = "さおとめさん";
    public static string bba42_name = "たなべさん";
    public static string bba43_name = "なかがわさん";
    public static string bba44_name = "なかたにさん";
    public static string bba45_name = "のぐちさん";
    public static string bba46_name = "まつおかさん";
    public static string bba47_name = "よねざわさん";
    public static string bba48_name = "おおやさん";

    /// <summary>
    /// Description lines for characters 01 to 48. A \n inside a string is an escaped line break, so
    /// those lines show on two rows.
    /// </summary>
    public static string bba01_txt = "どっすんどっすん！\nどすこいどすこい！！";
    public static string bba02_txt = "角刈りってすずしいんですよね！\nしってた？";
    public static string bba03_txt = "よく、男にまちがえられるんです！";
    public static string bba04_txt = "男に縁もなく、この歳まで生きてまいりました。";
    public static string bba05_txt = "しゅみは写経って答えると、たいていの人はひきますよね。";
    public static string bba06_txt = "ヨガやってるけど、ぜんぜんやせません（笑）";
    public static string bba07_txt = "全身タイツって、じぶんに自信がでるアイテムですよね。";
    public static string bba08_txt = "うったえますよ！\nわたしをぶじょくしているのなら。";
    public static string bba09_txt = "小学校のころ、だいぶつって呼ばれていました。";
    public static string bba10_txt = "まだ10代だとおもってます。\nわるい？";
    public static string bba11_txt = "お笑いげいにんっぽいって言われました。";
    public static string bba12_txt = "かんろくあるってほめ言葉なんですか？";
    public static string bba13_txt = "にんしん？\nしてませんよ。";
    public static string bba14_txt = "第一印象「こわい」ってまいかい言われます。";
    public static string bba15_txt = "こどもかと思ったらババアだった、と言われました。";
    public static string bba16_txt = "かみのけ、染めてみたんですけど、似合いますか？";
    public static string bba17_txt = "えきまえで手相をみてます。";
    public static string bba18_txt = "だんなが数日前から帰って来ません。";
    public static string bba19_txt = "ZO○○スーツもらいました。";
    public static string bba20_txt = "中華街にいってきました。";
    public static string bba21_txt = "おじさんじゃないよ！";
    public static string bba22_txt = "ばけものって誰のことよ！";
    public static string bba23_txt = "おふくろの味つくってます。";
    public static string bba24_txt = "コスプレじゃないよ。\n私服だよ。";
    public static string bba25_txt = "文句あるんですか？！";
    public static string bba26_txt = "金太郎じゃないよ。ノースリーブだよ。";
    public static string bba27_txt = "電車の中で、ジョーカーって言われました。";
    public static string bba28_txt = "出家しました。";
    public static string bba29_txt = "むかし、宝塚にはいろうかって思ってました。";
    public static string bba30_txt = "自称「イタコ」です。";
    public static string bba31_txt = "図書館ではたらいております。";
    public static string bba32_txt = "ぜんしんすっぽりちゃんです。（笑）";
    public static string bba33_txt = "個性ってたいせつですよね。";
    public static string bba34_txt = "10代の頃から体型がかわっていないのが自慢です。";
    public static string bba35_txt = "何歳になってもロックンロール！！";
    public static string bba36_txt = "ほんもののヤマンバですって？！（怒）";
    public static string bba37_txt = "人間ドックに行ってきました。";
    public static string bba38_txt = "水泳ってやせるんですか？";
    public static string bba39_txt = "ポコペンポコペン";
    public static string bba40_txt = "口さえあればなんとでもなりますよ！！";
    public static string bba41_txt = "まぶしいから夜しか出歩きません。";
    public static string bba42_txt = "じつは、石でできてます。（笑）";
    public static string bba43_txt = "戦うってわけじゃないんですよ。";
    public static string bba44_txt = "とうもろこしって呼ばれること、最近になって増えました。";
    public static string bba45_txt = "うさぎに似てるって言われました。";
    public static string bba46_txt = "お札を貼ると動きが止まるって、そんなわけないでしょ！（笑）";
    public static string bba47_txt = "人より首が長いってだけです。";
    public static string bba48_txt = "クイズです。\nわたしは人間でしょうか？";


    // Use this for initialization
    void Start() {
        // Replaces the initializers of these five statics whenever any Inisial component starts,
        // including in later scenes. Any speed another script changed is set back here: cloud_move
        // to 0.01 and the other four to 0.2.
        cloud_move = 0.01f;
        page_speed = 0.2f;
        camera_move = 0.2f;
        bacume_speed = 0.2f;
        heart_move = 0.2f;
    }

    // Update is called once per frame
    void Update() {

    }
}
