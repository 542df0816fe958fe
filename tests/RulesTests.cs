/*
 * Checks rules that cross scenes or restarts, each from a fresh or hand-written save. These cover
 * money and food kept in the save, the food popup skipping foods not owned, and visitors after the
 * ending. They also cover taps ignored while help is open, cans returning on their timer, and
 * popups or messages left open across a screenshot or a scene change.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RulesTests
{
    [Fact]
    public void NewGamesMoneyIsThereAtTheNextStart()
    {
        var first = new Play().Start();
        // The second Play copies the first one's folder, so the 1000 saved by the new game is read
        // back at the next start.
        var again = new Play(first.Folder).Start();
        Assert.Equal("001000", again.Money());
    }

    [Fact]
    public void FoodPopupStepsOverFoodsNotOwnedAndItsArrowsStopAtTheEnds()
    {
        // Only foods 05, 09 and 17 are owned. The popup opens on food05 with left off, and two
        // right clicks reach food17, the last one owned.
        var play = Play.Saved(("first_flg", 1), ("food05_num", 1), ("food09_num", 2), ("food17_num", 1)).Start();
        play.Do("click food_btn");
        var screen = play.Screen();
        Assert.Contains("sprite=food05", screen["food_pic"]);
        Assert.Contains("not-interactable", screen["left_btn"]);
        Assert.DoesNotContain("not-interactable", screen["right_btn"]);

        play.Do("click right_btn", "click right_btn");
        screen = play.Screen();
        Assert.Contains("sprite=food17", screen["food_pic"]);
        Assert.Contains("not-interactable", screen["right_btn"]);
        Assert.DoesNotContain("not-interactable", screen["left_btn"]);

        play.Do("click left_btn");
        // One step back is food09 with two owned. Setting it leaves one and saves food_set.
        Assert.Contains($"text=\"{Inisial.food09_name} : 2こ\"", play.Screen()["food_num"]);
        play.Do("click set_btn");
        Assert.Equal((1, "food09"), (Play.SavedInt("food09_num"), PlayerPrefs.GetString("food_set")));
    }

    [Fact]
    public void AfterTheEndingVisitorsComeAgainAndLeaveFlyers()
    {
        // With ending_flg set and all 48 got, a visitor still comes. bba_disp is drawn within
        // 2..48, and the sprite name shows it with two digits.
        var play = Play.Saved(("first_flg", 1), ("bba_getnum", 48), ("ending_flg", 1), ("food_set", "food18"), ("bba_time", 30f)).Start();
        Assert.Equal((48, 48), (Inisial.bba_getnum, Play.SavedInt("bba_getnum")));
        Assert.InRange(Inisial.bba_disp, 2, 48);
        Assert.Contains($"sprite=spr_bba{Inisial.bba_disp:00}", play.Screen()["bba48"]);

        // Sending her off after the ending stays in the room and leaves a flyer instead of playing
        // the ending again.
        play.Do("click close_btn", "tap bba48", "wait 3");
        Assert.Equal("room", play.Scene);
        Assert.True(play.Screen().ContainsKey("chirashi"));
    }

    [Fact]
    public void VisitorIgnoresTapsWhileHelpIsOpen()
    {
        var play = Play.Saved(("first_flg", 1), ("bba_disp", 2), ("bba_getnum", 2)).Start();
        // While help is open the tap on the visitor is ignored: she stays and bba_bacume stays 0.
        play.Do("click help_btn", "tap bba48", "wait 2");
        Assert.True(play.Screen().ContainsKey("bba48"));
        Assert.Equal(0, Inisial.bba_bacume);
    }

    [Fact]
    public void CansComeBackOnTheTimerAndThePickedOutMachineIsOfferedAgain()
    {
        var play = new Play().Start();
        // The video is played first, so the machine has been used. Once every can is picked, the
        // machine is offered again with its message.
        play.Do("click btn_bite", "wait 2", "tap jihanki_cm", "wait 0.1");
        foreach (var can in play.Cans()) play.Do("tap " + can);
        play.Do("wait 1.1");
        var screen = play.Screen();
        Assert.True(screen.ContainsKey("jihanki_cm"));
        Assert.Contains("自販機をタップ", screen["comment_txt"]);

        // 35 s later the can timer has brought cans back and the offer is gone.
        play.Do("click close_btn", "wait 35");
        Assert.True(play.Cans().Count > 0);
        Assert.False(play.Screen().ContainsKey("jihanki_cm"));
    }

    [Fact]
    public void ScreenshotClosesAnOpenFoodPopupSoItOpensAgain()
    {
        var play = new Play().Start();
        // A screenshot taken with the food popup open closes it, and the next food_btn click opens
        // it again with the zero message.
        play.Do("click food_btn", "click capture_btn", "wait 0.2", "click shareclose_btn");
        Assert.False(play.Screen().ContainsKey("food_set"));
        play.Do("click food_btn");
        Assert.True(play.Screen().ContainsKey("zero_txt"));
    }

    [Fact]
    public void MessageReopenedBeforeAnyMessageWasSetIsEmpty()
    {
        var play = new Play().Start();
        play.Do("click btn_bite", "wait 2", "click popup_btn");
        // popup_btn before any message was set shows an empty comment text.
        Assert.Contains("text=\"\"", play.Screen()["comment_txt"]);
    }

    [Fact]
    public void MessageLeftOpenWhenGoingHomeDoesNotBlockTheVisitorOrTheScreenshot()
    {
        // food03 set with bba_time 300 and no dust makes a visitor come at the start, leaving her
        // message open.
        var play = Play.Saved(("first_flg", 1), ("food_set", "food03"), ("bba_time", 300f), ("bbatime_disp", 1), ("dust_num", 0), ("bba_getnum", 2)).Start();
        Assert.True(play.Screen().ContainsKey("comment"));
        // Going home and back with that message open still lets the visitor be lifted and the
        // flyer appear, and the capture still prints.
        play.Do("click home_btn", "wait 2", "click start_btn", "wait 1", "tap bba48", "wait 3");
        Assert.True(play.Screen().ContainsKey("chirashi"));
        Assert.Contains("screenshot: ", play.Do("click capture_btn", "wait 0.2"));
    }

    [Fact]
    public void DetailsLeftOpenWhenLeavingTheBookDoNotBlockItNextTime()
    {
        var play = Play.Saved(("first_flg", 1), ("bba03_get", 1)).Start();
        // Leaves the book with details open and then returns. The same tap opens the details
        // again, and after closing them right_button reaches page 2.
        play.Do("click btn_bba", "wait 2", "tap page01_bba03", "wait 0.1", "click btn_room", "wait 2", "click btn_bba", "wait 2");
        play.Do("tap page01_bba03", "wait 0.1");
        Assert.True(play.Screen().ContainsKey("detail_bba"));
        play.Do("click bbaclose_btn", "click right_button", "wait 3");
        Assert.Equal(2, Inisial.zukan_page);
    }
}
