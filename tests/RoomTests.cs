/*
 * Tests the room scene through Play, starting from a fresh or hand-written save. It covers the
 * fade between scenes and the money and idle-time digits. It also covers dust that builds up over
 * time, setting a food and the visitor who follows, and lifting her away for a flyer ad. The last
 * tests check the resident and clouds moving, the screenshot with its share popup, and the
 * five-page help. Each check reads the `show` output, the printed lines, and saved or static
 * values right after the commands.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class RoomTests
{
    [Fact]
    public void SceneButtonsGoThroughTheTitleWithAFade()
    {
        var play = new Play().Start();
        // At 0.4 s the fade Panel is still active. The next 0.5 s prints scene changes through
        // title into bite, so a scene button passes through the title scene.
        play.Do("click btn_bite", "wait 0.4");
        Assert.DoesNotContain("disabled", play.Screen()["Panel"]);
        Assert.EndsWith("scene: title\nscene: bite\n", play.Do("wait 0.5"));
        play.Do("click btn_shop", "wait 2");
        Assert.Equal("shop", play.Scene);
        play.Do("click btn_bba", "wait 2");
        Assert.Equal("bba", play.Scene);
        play.Do("click btn_room", "wait 2");
        Assert.Equal("room", play.Scene);
        // Once the fade has finished, the Panel is disabled again.
        Assert.Contains("disabled", play.Screen()["Panel"]);
        play.Do("click home_btn", "wait 2");
        Assert.Equal("title", play.Scene);
        Assert.True(play.Screen().ContainsKey("start_btn"));
    }

    [Fact]
    public void IdleTimeAndMoneyShowAsDigits()
    {
        // 12345 shows as "012345". houchi_time 3725 s is 1 h 2 min 5 s, read as three hour digits
        // and then two each for minutes and seconds: "001", "02", "05".
        var play = Play.Saved(("first_flg", 1), ("hold_money", 12345), ("houchi_time", 3725f)).Start();
        Assert.Equal("012345", play.Money());
        Assert.Equal("0010205", play.Digits("houchi_hour03", "houchi_hour02", "houchi_hour01", "houchi_mini02", "houchi_mini01", "houchi_sec02", "houchi_sec01"));

        // 1100000 s plus the 2 s waited is 1100002 s. Taking 305 h (1098000 s) leaves 2002 s,
        // which is 33 min 22 s, giving "3053322".
        play = Play.Saved(("first_flg", 1), ("houchi_time", 1100000f)).Start();
        play.Do("wait 2");
        Assert.Equal("3053322", play.Digits("houchi_hour03", "houchi_hour02", "houchi_hour01", "houchi_mini02", "houchi_mini01", "houchi_sec02", "houchi_sec01"));
    }

    [Fact]
    public void DustComesOverTimeIsSavedAndATapRemovesIt()
    {
        var play = new Play().Start();
        // After 26 s one dust has come, and dust_num is already saved.
        play.Do("wait 26");
        Assert.Equal(1, Play.SavedInt("dust_num"));
        // `show` lists one more dust line than the saved count, both before and after the tap.
        Assert.Equal(2, play.Count("dust"));
        Assert.Contains("sound: dust_sound", play.Do("tap dust"));
        Assert.Equal(0, Play.SavedInt("dust_num"));
        Assert.Equal(1, play.Count("dust"));
    }

    [Fact]
    public void SetFoodUsesOneStartsTheTimerAndShowsTheTimeLeft()
    {
        var play = new Play().Start();
        // Buys one food03 and returns to the room. With no food set there is no bbatime countdown.
        play.Do("click btn_shop", "wait 2", "tap food03", "click buy_btn", "click yes_btn", "click btn_room", "wait 2");
        Assert.False(play.Screen().ContainsKey("bbatime"));

        play.Do("click food_btn");
        var screen = play.Screen();
        Assert.Contains("sprite=food03", screen["food_pic"]);
        // With one food03 owned, the count text ends in 1こ. Both arrows are off because there is
        // no other food to step to.
        Assert.Contains($"text=\"{Inisial.food03_name} : 1こ\"", screen["food_num"]);
        Assert.Contains("not-interactable", screen["right_btn"]);
        Assert.Contains("not-interactable", screen["left_btn"]);

        // Setting uses up the food: food03_num drops to 0 and food_set is saved. The popup closes
        // and the countdown appears.
        play.Do("click set_btn");
        screen = play.Screen();
        Assert.False(screen.ContainsKey("food_set"));
        Assert.Contains("sprite=food03", screen["set_food"]);
        Assert.Equal((0, "food03"), (Play.SavedInt("food03_num"), PlayerPrefs.GetString("food_set")));
        // The four countdown digits read 2599 at once and 2499 ten seconds later.
        Assert.Equal("2599", play.Digits("bba_cnt04", "bba_cnt03", "bba_cnt02", "bba_cnt01"));
        play.Do("wait 10");
        Assert.Equal("2499", play.Digits("bba_cnt04", "bba_cnt03", "bba_cnt02", "bba_cnt01"));
    }

    [Fact]
    public void FoodPopupWithNothingOwnedShowsTheZeroMessageAndCloses()
    {
        var play = new Play().Start();
        play.Do("click food_btn");
        var screen = play.Screen();
        Assert.True(screen.ContainsKey("zero_txt"));
        Assert.False(screen.ContainsKey("set_btn"));
        play.Do("click foodclose_btn");
        Assert.False(play.Screen().ContainsKey("food_set"));
    }

    [Fact]
    public void VisitorComesOnceTheFoodTimeHasPassedAndNoDustIsLeft()
    {
        var play = new Play().Start();
        // 61 s after setting food15 its time has passed, but the visitor stays away while any dust
        // is left.
        play.Do("click btn_shop", "wait 2", "tap food15", "click buy_btn", "click yes_btn", "click btn_room", "wait 2",
                "click food_btn", "click set_btn", "wait 61");
        Assert.False(play.Screen().ContainsKey("bba48"));

        while (Inisial.dust_num > 0) play.Do("tap dust");
        play.Do("wait 0.1");
        var screen = play.Screen();
        // The first visitor is 01, shown in the bba48 slot. The set food is used up, and bba01_get
        // and bba_getnum are both saved as 1.
        Assert.Contains("sprite=spr_bba01", screen["bba48"]);
        Assert.Contains(Inisial.bba01_name + "がきました", screen["comment_txt"]);
        Assert.False(screen.ContainsKey("set_food"));
        Assert.Equal((1, 1), (Play.SavedInt("bba01_get"), Play.SavedInt("bba_getnum")));
        play.Do("click close_btn");
        Assert.False(play.Screen().ContainsKey("comment"));
    }

    [Fact]
    public void TappedVisitorIsLiftedAwayAndHerFlyerShowsAnAd()
    {
        // Saving bba_disp as 3 makes visitor 03 show at the start.
        var play = Play.Saved(("first_flg", 1), ("bba_disp", 3), ("bba_getnum", 3)).Start();
        Assert.Contains("sprite=spr_bba03", play.Screen()["bba48"]);

        // The tap lifts her away with the bacume sound. Within 2 s she is gone, a flyer and its
        // point appear, and bba_disp is saved back to 0.
        var printed = play.Do("tap bba48", "wait 2");
        Assert.Contains("sound: bacume_sound", printed);
        var screen = play.Screen();
        Assert.False(screen.ContainsKey("bba48"));
        Assert.True(screen.ContainsKey("chirashi") && screen.ContainsKey("chirashi_point"));
        Assert.Contains("チラシ", screen["comment_txt"]);
        Assert.Equal(0, Play.SavedInt("bba_disp"));

        play.Do("click close_btn");
        // The first flyer tap shows an interstitial and removes the flyer. A second tap finds
        // nothing and shows no ad.
        Assert.Contains("ad: interstitial shows", play.Do("tap chirashi"));
        screen = play.Screen();
        Assert.False(screen.ContainsKey("chirashi") || screen.ContainsKey("chirashi_point"));
        Assert.DoesNotContain("ad:", play.Do("tap chirashi"));
    }

    [Fact]
    public void ResidentChangesPlaceEveryMinuteAndCloudsDrift()
    {
        var play = new Play().Start();
        var resident = play.Screen()["bba"];
        var cloud = play.Screen()["cloud01"];
        // At 50 s the resident has not moved while cloud01 has. By 61 s she has moved.
        play.Do("wait 50");
        Assert.Equal(resident, play.Screen()["bba"]);
        Assert.NotEqual(cloud, play.Screen()["cloud01"]);
        play.Do("wait 11");
        Assert.NotEqual(resident, play.Screen()["bba"]);
    }

    [Fact]
    public void ScreenshotHidesTheButtonsWritesTheFileAndShowsThePopup()
    {
        var play = new Play().Start();
        // The capture writes bba_capture.png into the save folder at once. In the same step it
        // hides the room buttons, the money and any popup.
        var printed = play.Do("click capture_btn");
        Assert.Contains("screenshot: ", printed);
        Assert.True(File.Exists(Path.Combine(play.Folder, "bba_capture.png")));
        var screen = play.Screen();
        Assert.False(screen.ContainsKey("btn_room") || screen.ContainsKey("money_base") || screen.ContainsKey("capture_popup"));

        // 0.2 s later the buttons and money are back and the share popup shows.
        play.Do("wait 0.2");
        screen = play.Screen();
        Assert.True(screen.ContainsKey("btn_room") && screen.ContainsKey("money_base") && screen.ContainsKey("capture_popup"));
        play.Do("click shareclose_btn");
        Assert.False(play.Screen().ContainsKey("capture_popup"));
    }

    [Fact]
    public void HelpShowsFivePagesLeftAndRightAndCloses()
    {
        var play = new Play().Start();
        play.Do("click help_btn");
        var screen = play.Screen();
        Assert.Contains("sprite=help01", screen["help"]);
        // Opening help dims the screen with the Panel at alpha 0.7.
        Assert.Contains("alpha=0.7", screen["Panel"]);

        play.Do("click help_right_btn");
        Assert.Contains("sprite=help02", play.Screen()["help"]);
        // The five pages wrap around: right from help05 goes to help01, and left from help01 goes
        // to help05.
        play.Do("click help_right_btn", "click help_right_btn", "click help_right_btn");
        Assert.Contains("sprite=help05", play.Screen()["help"]);
        play.Do("click help_right_btn");
        Assert.Contains("sprite=help01", play.Screen()["help"]);
        play.Do("click help_left_btn");
        Assert.Contains("sprite=help05", play.Screen()["help"]);
        play.Do("click help_left_btn");
        Assert.Contains("sprite=help04", play.Screen()["help"]);
        play.Do("click help_right_btn");
        Assert.Contains("sprite=help05", play.Screen()["help"]);

        play.Do("click helpclose_btn");
        screen = play.Screen();
        Assert.False(screen.ContainsKey("help") || screen.ContainsKey("helpclose_btn"));
        Assert.Contains("disabled", screen["Panel"]);
    }
}
