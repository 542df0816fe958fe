// The engine's part, in place of the Unity scenes: builds each scene's objects as shared/scenes.md
// lists them, puts the scripts of src/ on them and fills their fields as the Inspector would.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The keys are the names that scripts pass to SceneManager.LoadScene; the book scene is keyed
    /// "bba", and "Ending" is capitalised.
    /// </summary>
    public static void Register()
    {
        Engine.Scenes["title"] = Title;
        Engine.Scenes["room"] = Room;
        Engine.Scenes["bite"] = Bite;
        Engine.Scenes["shop"] = Shop;
        Engine.Scenes["bba"] = Book;
        Engine.Scenes["Ending"] = Ending;
    }

    static void Title()
    {
        // Each builder starts with Base and ends with Wire. Wire must come last because it looks
        // up objects by name among all the objects already made.
        Base();
        A<Loading_Scene>(O("loading"));
        A<Admob>(O("admob"));
        Btn<Start_Btn>("start_btn", s => s.SceneLoad);
        Btn<reset_btn>("reset_btn", s => s.Reset_Touch);
        var popup = O("reset_popup");
        A<Image>(popup);
        // yes_btn and no_btn are children of the popup, so hiding the popup hides them in the
        // hierarchy as well.
        Btn<Reset_Yes>("yes_btn", s => s.Close_ResetDisp, popup);
        Btn<Reset_No>("no_btn", s => s.Close_ResetDisp, popup);
        A<Text>(O("reset_txt", popup));
        A<Reset_Disp>(O("reset_disp"));
        Btn<etc_btn>("etc_btn", s => s.Btn_Touch);
        Btn<etc01_btn>("etc01_btn", s => s.Btn_Touch);
        Btn<etc02_btn>("etc02_btn", s => s.Btn_Touch);
        Btn<etc03_btn>("etc03_btn", s => s.Btn_Touch);
        Btn<etc04_btn>("etc04_btn", s => s.Btn_Touch);
        Wire();
    }

    static void Room()
    {
        Base();
        Digits();
        var timer = O("bbatime");
        // The digits are made from bba_cnt04 down to bba_cnt01, two-digit names in that creation
        // order.
        for (int i = 4; i >= 1; i--) A<Image>(O($"bba_cnt{i:00}", timer));
        var control = O("bbatime_control");
        A<BbaTime_Disp>(control);
        A<BbaTime_Controll>(control);

        // The bba object sits low on the screen, at y -3.5.
        var bba = O("bba", null, 0, -3.5f);
        A<SpriteRenderer>(bba);
        A<Animator>(bba);
        A<Bba_Status>(bba);
        A<Dust_Remove>(bba);
        // The dust object starts inactive; its tag "dust" is what the scripts compare a hit
        // against.
        Hit("obj_dust", null, 0, 5, "dust").SetActive(false);
        A<Dust_Disp>(O("dust_disp"));

        // The bba48 object carries both a box that taps can hit and its touch script.
        A<Bba48_Touch>(Hit("bba48", null, 0, -1, "bba48"));
        A<Animator>(O("bacume_kanki", null, 0, 2));
        A<Animator>(O("bba48_fade"));
        Hit("chirashi", null, 1.5f, -2.5f, "chirashi");
        A<SpriteRenderer>(O("chirashi_point", null, 1.5f, -1.8f));
        A<SpriteRenderer>(O("set_food", null, -1.5f, -2.5f));
        A<Image>(O("bba48_complete"));
        A<Bba_Disp>(O("bba_disp"));
        // chirashi_touch has no collider of its own. Its tag "chirashi" must equal the flyer's
        // tag, because Chirashi_Touch compares its own tag with the tag of the collider hit.
        A<Chirashi_Touch>(O("chirashi_touch", null, 0, 0, "chirashi"));

        Btn<FoodSet_Btn>("food_btn", s => s.Touch_Button);
        var food_set = O("food_set");
        A<Image>(food_set);
        A<FoodSet_DispEnd>(food_set);
        A<Image>(O("food_pic", food_set));
        A<Text>(O("food_num", food_set));
        Btn<Set_Btn>("set_btn", s => s.Close_Disp, food_set);
        Btn<FoodSetClose_Btn>("foodclose_btn", s => s.Close_Disp, food_set);
        var right = Btn<FoodRight_Btn>("right_btn", s => s.RightMove_Disp, food_set);
        var left = Btn<FoodLeft_Btn>("left_btn", s => s.LeftMove_Disp, food_set);
        A<Text>(O("zero_txt", food_set));
        A<FoodSet_Disp>(O("foodset_disp"));
        var arrows = A<FoodBtn_Disp>(O("foodbtn_disp"));
        // FoodBtn_Disp's fields right_button and left_button match no object name, so Wire could
        // not fill them; they are set here, before Wire, which skips fields that are already set.
        arrows.right_button = right.GetComponent<Button>();
        arrows.left_button = left.GetComponent<Button>();

        Btn<Capture_Take>("capture_btn", s => s.Capture_Make);
        var capture = O("capture_popup");
        A<Image>(capture);
        A<Button>(O("share_btn", capture));
        Btn<CaptureClose_Btn>("shareclose_btn", s => s.Close_Disp, capture);
        A<Capture_Disp>(O("capture_disp"));

        Popup();
        Help();
        SceneButtons();
        A<Cloud_move>(O("cloud01", null, -2, 3.5f));
        A<Cloud_move>(O("cloud02", null, 3, 3));
        Wire();
    }

    static void Bite()
    {
        Base();
        Digits();
        Popup();
        Help();
        SceneButtons();
        var bba = O("bba", null, 0, -3.5f);
        A<SpriteRenderer>(bba);
        A<Animator>(bba);
        A<Bba_Anim>(bba);
        for (int i = 1; i <= 21; i++)
        {
            // The cans form 3 rows of 7, 0.8 apart and one unit between rows. For example, i=1 is
            // at (-2.4, -2.5), i=8 starts the next row at (-2.4, -1.5), and i=21 is at (2.4,
            // -0.5). The boxes are 0.6 wide, so neighbours do not overlap.
            var can = Hit($"can{i:00}", null, -2.4f + (i - 1) % 7 * 0.8f, -2.5f + (i - 1) / 7, $"can{i:00}", 0.6f);
            A<Animator>(can);
            A<Can_Remove>(can);
        }
        // The vending machine's box and the jihanki script's object share the tag "jihanki", which
        // the script checks against a hit.
        Hit("jihanki_cm", null, 0, 2.5f, "jihanki");
        A<SpriteRenderer>(O("cm_point", null, 0, 3.5f));
        A<Can_Create>(O("can_create"));
        A<Jihanki_Touch>(O("jihanki", null, 0, 0, "jihanki"));
        // The popup's button is made after Popup() has built the comment panel, as a separate
        // object outside it.
        Btn<Food_Btn>("popup_btn", s => s.SceneLoad);
        Wire();
    }

    static void Shop()
    {
        var camera = Base();
        Digits();
        Help();
        SceneButtons();
        for (int i = 1; i <= 18; i++)
            A<Food_Touch>(Hit($"food{i:00}", null, -1.8f + (i - 1) % 6 * 1.5f, 1 - (i - 1) / 6 * 1.5f, $"food{i:00}"));
        var detail = O("food_detail");
        A<Image>(detail);
        A<FoodDetail_DispEnd>(detail);
        A<Image>(O("food_pic", detail));
        var text = A<Text>(O("food_txt", detail));
        var price = A<Text>(O("food_price", detail));
        var buy = Btn<Buy_Btn>("buy_btn", s => s.Buy_Touch, detail);
        Btn<FoodClose_Btn>("foodclose_btn", s => s.Close_Disp, detail);
        var shown = A<FoodDetail_Disp>(O("fooddetail_disp"));
        // FoodDetail_Disp's field names differ from the object names, so they are set by hand
        // before Wire runs.
        shown.txt_fooddetail = text;
        shown.price_fooddetail = price;
        shown.buy_button = buy.GetComponent<Button>();
        var confirm = O("confirm");
        A<Image>(confirm);
        Btn<ConfirmYes_Btn>("yes_btn", s => s.Close_ConfirmDisp, confirm);
        Btn<ConfirmNo_Btn>("no_btn", s => s.Close_ConfirmDisp, confirm);
        A<Text>(O("confirm_text", confirm));
        A<Confirm_Disp>(O("confirm_disp"));
        // Btn<T> returns the script, so its camera field can be set directly to the camera object
        // that Base returned.
        Btn<Left_Move>("left_arrow", s => s.Left_CameraMove).mainCamera = camera;
        Btn<Right_Move>("right_arrow", s => s.Right_CameraMove).mainCamera = camera;
        Wire();
    }

    static void Book()
    {
        Base();
        Digits(money: false);
        SceneButtons();
        A<SpriteRenderer>(O("page01", null, 0, 4));
        for (int page = 1; page <= 2; page++)
        {
            // Page 1 is placed at x 1.48 and page 2 at x 7. Children are placed relative to their
            // page, so page02_bba01 lands at (5.2, 1.5). Both pages use the same tags, bba01 to
            // bba12.
            var book = O($"page0{page}_obj", null, page == 1 ? 1.48f : 7, 0);
            for (int i = 1; i <= 12; i++)
                A<Bba_Touch>(Hit($"page0{page}_bba{i:00}", book, -1.8f + (i - 1) % 4 * 1.2f, 1.5f - (i - 1) / 4 * 1.2f, $"bba{i:00}"));
        }
        A<Pager_Disp>(O("pager_disp"));
        var left = A<Page_Left>(O("page_left"));
        var right = A<Page_Right>(O("page_right"));
        // These buttons carry no script. Each one calls the page object's Behind_Move directly.
        Btn("right_button", null, right.Behind_Move);
        Btn("left_button", null, left.Behind_Move);
        var detail = O("detail_bba");
        A<Image>(detail);
        A<DetailDisp_End>(detail);
        Btn<Detail_Close>("bbaclose_btn", s => s.Close_Disp, detail);
        // This "bba" is a child of the detail panel; Book makes no other object of that name.
        A<Image>(O("bba", detail));
        A<Text>(O("bba_name", detail));
        A<Text>(O("bba_explain", detail));
        A<Detail_Disp>(O("detail_disp"));
        Wire();
    }

    static void Ending()
    {
        Base();
        // Every Ending object is placed at the origin.
        foreach (var name in new[] { "sky_back", "photo_back", "photo_back02", "houses_back", "bbas", "bba_last" })
            A<SpriteRenderer>(O(name));
        A<Cloud_move>(O("clouds_back"));
        foreach (var name in new[] { "bba48", "bba48_mask", "bba48_48", "bba48_stand" })
        {
            var o = O(name);
            A<SpriteRenderer>(o);
            A<Animator>(o);
        }
        A<Heart_move>(O("hearts"));
        A<Image>(O("comment"));
        A<Ending_Disp>(O("ending_disp"));
        Wire();
    }

    // The main camera, Inisial first, and the fade panel, which every scene has.
    static GameObject Base()
    {
        // Camera.main finds the camera by the tag "MainCamera", and taps and screen points are
        // measured from this object's position.
        var camera = O("main_camera", null, 0, 0, "MainCamera");
        A<Camera>(camera);
        // Scripts start in creation order, so Inisial is made right after the camera and gets its
        // Awake and Start before any later script in the scene.
        A<Inisial>(O("Inisial"));
        var panel = O("Panel");
        A<Image>(panel);
        A<Panel_Fadein>(panel);
        return camera;
    }

    // Idle time and money as digit images.
    static void Digits(bool money = true)
    {
        var time = O("houchi_base");
        A<HouchiTime_Disp>(time);
        // The digits are made from left to right: hours, then minutes, then seconds.
        foreach (var name in new[] { "houchi_hour03", "houchi_hour02", "houchi_hour01", "houchi_mini02", "houchi_mini01", "houchi_sec02", "houchi_sec01" })
            A<Image>(O(name, time));
        A<Time_Disp>(O("time_disp"));
        // The book scene shows idle time but no money.
        if (!money) return;
        var digits = O("money_base");
        // The money digits are made from money06 down to money01.
        for (int i = 6; i >= 1; i--) A<Image>(O($"money{i:00}", digits));
        A<Money_Disp>(O("money_disp"));
    }

    static void Popup()
    {
        var comment = O("comment");
        A<Image>(comment);
        A<Popup_DispEnd>(comment);
        A<Text>(O("comment_txt", comment));
        Btn<Popup_Close>("close_btn", s => s.Close_Disp, comment);
        A<Popup_Disp>(O("popup_disp"));
    }

    static void Help()
    {
        Btn<Help_Btn>("help_btn", s => s.SceneLoad);
        // The help image gets its first page sprite here. Wire fills only script fields, not an
        // Image's sprite.
        A<Image>(O("help")).sprite = new Sprite("help01");
        Btn<Help_Left_Btn>("help_left_btn", s => s.LeftMove_Disp);
        Btn<Help_Right_Btn>("help_right_btn", s => s.RightMove_Disp);
        Btn<Help_Close_Btn>("helpclose_btn", s => s.Help_Close);
        A<Help_Disp>(O("help_disp"));
    }

    static void SceneButtons()
    {
        Btn<Room_Btn>("btn_room", s => s.SceneLoad);
        Btn<Bite_Btn>("btn_bite", s => s.SceneLoad);
        Btn<Shop_Btn>("btn_shop", s => s.SceneLoad);
        Btn<Bba_Btn>("btn_bba", s => s.SceneLoad);
        Btn<Title_Btn>("home_btn", s => s.SceneLoad);
    }

    /// <summary>
    /// x and y are relative to the parent, and the world position is the parent's plus the offset.
    /// Without a tag the object keeps "Untagged". The GameObject constructor adds the object to the
    /// current scene's list.
    /// </summary>
    static GameObject O(string name, GameObject parent = null, float x = 0, float y = 0, string tag = null)
    {
        var o = new GameObject(name);
        if (tag != null) o.tag = tag;
        var at = new Vector3(x, y, 0);
        if (parent != null)
        {
            o.transform.SetParent(parent.transform);
            at = at + parent.transform.position;
        }
        o.transform.position = at;
        return o;
    }

    static T A<T>(GameObject o) where T : Component, new() => o.AddComponent<T>();

    // A world object that taps can hit: a sprite and a box collider, with the tag that its script checks.
    static GameObject Hit(string name, GameObject parent, float x, float y, string tag, float size = 1)
    {
        var o = O(name, parent, x, y, tag);
        A<SpriteRenderer>(o);
        A<Collider2D>(o).size = new Vector2(size, size);
        return o;
    }

    static GameObject Btn(string name, GameObject parent, UnityAction onClick)
    {
        // A plain button has no script of its own, only the listener given.
        var o = O(name, parent);
        A<Button>(o).onClick.AddListener(onClick);
        return o;
    }

    static T Btn<T>(string name, Func<T, UnityAction> onClick, GameObject parent = null) where T : MonoBehaviour, new()
    {
        // The selector is applied to the new script, so the listener calls that script's method.
        // The script is returned, not the object.
        var o = O(name, parent);
        var script = A<T>(o);
        A<Button>(o).onClick.AddListener(onClick(script));
        return script;
    }

    // What the Inspector fills: each empty public field gets the scene object of its name (or that
    // object's component), and sprites and sounds get placeholders named after the field.
    static void Wire()
    {
        // The list is a snapshot of the scene taken once, and field.Name is matched against it.
        // When two objects share a name, the first one made wins, even if it is inactive or a
        // child.
        var all = Engine.Objects.ToList();
        foreach (var script in all.SelectMany(o => o.GetComponents<MonoBehaviour>()))
            foreach (var field in script.GetType().GetFields())
            {
                // A field that is already set, for example by a builder line above, is left alone.
                if (field.IsStatic || field.GetValue(script) != null) continue;
                var type = field.FieldType;
                var named = all.FirstOrDefault(o => o.name == field.Name);
                // A sound becomes a new AudioSource on no object, named after the field, so
                // playing it prints "sound: " with the field's name.
                if (type == typeof(Sprite)) field.SetValue(script, new Sprite(field.Name));
                else if (type == typeof(AudioSource)) field.SetValue(script, new AudioSource { name = field.Name });
                else if (type == typeof(GameObject)) field.SetValue(script, named);
                else if (typeof(Component).IsAssignableFrom(type) && named != null)
                    field.SetValue(script, named.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType));
            }
    }
}
