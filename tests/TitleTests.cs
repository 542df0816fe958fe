/*
 * Tests the title scene through Play: a new game's start and fade into the room, and continuing
 * from a save with every saved value loaded into Inisial. It also covers the reset confirm, the
 * other-games store links, and the banner ad shown only on the first title.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TitleTests
{
    [Fact]
    public void NewGameStartsWith1000SavedAsPlayedAndFadesIntoTheRoom()
    {
        var play = new Play();
        // Half a second after start the button sound has played and first_flg is saved, but the
        // fade still shows the title.
        var printed = play.Do("click start_btn", "wait 0.5");
        Assert.Contains("sound: btn_sound", printed);
        Assert.Equal("title", play.Scene);
        Assert.Equal(1, Play.SavedInt("first_flg"));

        // By 1 s the room shows the new game's 1000. After another second the fade Panel is
        // disabled.
        play.Do("wait 0.5");
        Assert.Equal("room", play.Scene);
        Assert.Equal("001000", play.Money());
        play.Do("wait 1");
        Assert.Contains("disabled", play.Screen()["Panel"]);
    }

    [Fact]
    public void ContinueLoadsEverySavedValue()
    {
        var first = new Play().Start();
        first.Do("click btn_shop", "wait 2", "tap food03", "click buy_btn", "click yes_btn",
                 "click foodclose_btn", "tap food03", "click buy_btn", "click yes_btn",
                 "click btn_room", "wait 2", "click food_btn", "click set_btn", "wait 1");
        // Values written straight into PlayerPrefs before the restart must also load into Inisial.
        PlayerPrefs.SetInt("bba05_get", 1);
        PlayerPrefs.SetInt("bba_getnum", 5);
        PlayerPrefs.SetInt("ending_flg", 1);
        PlayerPrefs.Save();

        var again = new Play(first.Folder).Start();
        Assert.Equal("000640", again.Money());
        Assert.Equal(1, Inisial.food03_num);
        Assert.Equal("food03", Inisial.food_set);
        // The saved timers come back with the time already run, not reset.
        Assert.True(Inisial.bba_time > 1 && Inisial.houchi_time > 5 && Inisial.can_time > 5);
        Assert.Equal(1, Inisial.bbatime_disp);
        Assert.Equal((1, 5, 1), (Inisial.bba05_get, Inisial.bba_getnum, Inisial.ending_flg));
        var screen = again.Screen();
        Assert.Contains("sprite=food03", screen["set_food"]);
        Assert.True(screen.ContainsKey("bbatime"));
    }

    [Fact]
    public void ResetYesWipesTheSaveAndNoOnlyCloses()
    {
        var play = new Play().Start();
        // A can tapped before going home makes hold_money 1010, so the reset can be seen to wipe
        // it.
        play.Do("click btn_bite", "wait 2", "tap can02", "click home_btn", "wait 1");
        Assert.Equal("title", play.Scene);
        Assert.False(play.Screen().ContainsKey("reset_popup"));

        play.Do("click reset_btn");
        Assert.True(play.Screen().ContainsKey("yes_btn"));
        play.Do("click no_btn");
        Assert.False(play.Screen().ContainsKey("reset_popup"));
        // No keeps the save: hold_money is still 1010.
        Assert.Equal(1010, Play.SavedInt("hold_money"));

        play.Do("click reset_btn", "click yes_btn");
        Assert.False(play.Screen().ContainsKey("reset_popup"));
        // Yes zeroes hold_money in both Inisial and PlayerPrefs and clears first_flg, so the next
        // start is a new game with 1000.
        Assert.Equal((0, 0, 0), (Inisial.hold_money, Play.SavedInt("hold_money"), Play.SavedInt("first_flg")));
        play.Start();
        Assert.Equal("001000", play.Money());
    }

    [Fact]
    public void OtherGamesButtonsOpenTheirStorePages()
    {
        var play = new Play();
        // The etc button and the four buttons after it each print a store URL, and all five
        // differ.
        var printed = play.Do("click etc_btn", "click etc01_btn", "click etc02_btn", "click etc03_btn", "click etc04_btn");
        var urls = Regex.Matches(printed, "open url: (https://play.google.com/\\S+)").Select(m => m.Groups[1].Value).ToList();
        Assert.Equal(5, urls.Distinct().Count());
    }

    [Fact]
    public void BannerShowsAtTheBottomOnTheFirstTitleOnly()
    {
        var play = new Play().Start();
        play.Do("click btn_bite", "wait 2");
        Assert.Equal("bite", play.Scene);
        // Play.All holds everything printed since the start, so a single banner line means it
        // showed only on the first title.
        Assert.Single(Regex.Matches(play.All, "ad: banner shows at the bottom"));
    }
}
