/*
 * Drives the bite scene and the shop through Play, each test starting from a fresh save and going
 * into the room. It checks what `show` prints, what the run printed, and the saved PlayerPrefs and
 * Inisial statics. The bite tests tap cans and the vending machine, checking the money, the can
 * count kept in Inisial.can_num, and the cans coming back after a rewarded video. The shop tests
 * open a food's details, move the camera between shop pages and buy through the yes/no confirm.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BiteShopTests
{
    [Fact]
    public void TappedCanEarns10AndGoesAwayASecondLater()
    {
        var play = new Play().Start();
        // The two-second wait lets the fade into the bite scene finish before the cans are
        // counted.
        play.Do("click btn_bite", "wait 2");
        var cans = play.Cans().Count;
        Assert.True(cans > 0);
        Assert.Equal(cans, Inisial.can_num);

        var printed = play.Do("tap can02", "wait 0.1");
        Assert.Contains("sound: can_sound", printed);
        // Starting money is 1000 and one can adds 10: 1000 + 10 = 1010, read as the six digits
        // "001010".
        Assert.Equal("001010", play.Money());
        Assert.Equal((cans - 1, 1010), (Inisial.can_num, Play.SavedInt("hold_money")));
        // The static count drops at once, but the tapped can's object still shows until the
        // collector's animation has run.
        Assert.Equal(cans, play.Cans().Count);
        var collector = Engine.Objects.Last(o => o.name == "bba").GetComponent<Animator>();
        Assert.True(collector.GetBool("get_flg"));
        // Firing the animator event AnimChange clears get_flg. The can only disappears after a
        // further 0.9 s, about one second after the tap in all.
        play.Do("anim bba AnimChange");
        Assert.False(collector.GetBool("get_flg"));
        play.Do("wait 0.9");
        Assert.Equal(cans - 1, play.Cans().Count);
        // A second tap on the can that is gone earns nothing, so the money stays at 1010.
        play.Do("tap can02", "wait 0.1");
        Assert.Equal("001010", play.Money());
    }

    [Fact]
    public void TwoCansPickedInTurnBothGoAway()
    {
        var play = new Play().Start();
        play.Do("click btn_bite", "wait 2");
        var cans = play.Cans().Count;
        // Both picked cans still go away after the jihanki tap and a 1.1 s wait.
        play.Do("tap can02", "tap can06", "tap jihanki", "wait 1.1");
        Assert.Equal(cans - 2, play.Cans().Count);
        Assert.False(play.Screen().ContainsKey("can02"));
    }

    [Fact]
    public void VendingMachineVideoBringsTheCansBack()
    {
        var play = new Play().Start();
        play.Do("click btn_bite", "wait 2");
        foreach (var can in play.Cans()) play.Do("tap " + can);
        play.Do("wait 1.1");
        Assert.Empty(play.Cans());
        // jihanki_cm is offered once no cans are left and the player goes to the room and comes
        // back.
        play.Do("click btn_room", "wait 2", "click btn_bite", "wait 2");
        Assert.True(play.Screen().ContainsKey("jihanki_cm"));

        Assert.Contains("ad: rewarded video plays", play.Do("tap jihanki_cm", "wait 0.1"));
        Assert.True(play.Cans().Count > 0);
        Assert.Equal(play.Cans().Count, Inisial.can_num);
        Assert.False(play.Screen().ContainsKey("jihanki_cm"));
    }

    [Fact]
    public void VendingMachineWithNoVideoLoadedSaysSo()
    {
        // offline: true sets MobileAds.Offline in Play, so the machine tap prints no ad line and
        // shows its message in comment_txt instead.
        var play = new Play(offline: true).Start();
        play.Do("click btn_bite", "wait 2");
        Assert.DoesNotContain("ad:", play.Do("tap jihanki_cm", "wait 0.1"));
        Assert.Contains("動画CMを再生できません", play.Screen()["comment_txt"]);
    }

    [Fact]
    public void ShopShowsAFoodsPictureTextAndPriceAndTheCameraSlides()
    {
        var play = new Play().Start();
        play.Do("click btn_shop", "wait 2", "tap food03");
        var screen = play.Screen();
        Assert.Contains("sprite=food03", screen["food_pic"]);
        Assert.Contains(Inisial.food03_text.Replace("\n", "\\n"), screen["food_txt"]);
        // food03 costs 180, as its price text shows.
        Assert.Contains("text=\"180円\"", screen["food_price"]);
        Assert.DoesNotContain("not-interactable", screen["buy_btn"]);
        play.Do("click foodclose_btn");
        Assert.False(play.Screen().ContainsKey("food_detail"));

        play.Do("tap food18");
        // Tapping food18 opens its details with buy_btn not interactable, unlike food03.
        Assert.Contains("not-interactable", play.Screen()["buy_btn"]);
        play.Do("click right_arrow", "wait 1.5");
        // The right arrow slides main_camera to x = 5.52 within 1.5 s and closes the open details.
        // The left arrow brings the camera back to 0.
        Assert.EndsWith("at (5.52, 0)", play.Screen()["main_camera"]);
        Assert.False(play.Screen().ContainsKey("food_detail"));
        play.Do("click left_arrow", "wait 1.5");
        Assert.EndsWith("at (0, 0)", play.Screen()["main_camera"]);
    }

    [Fact]
    public void BuyYesAddsTheFoodAndTakesItsPriceNoBuysNothing()
    {
        var play = new Play().Start();
        play.Do("click btn_shop", "wait 2", "tap food03", "click buy_btn");
        Assert.True(play.Screen().ContainsKey("confirm_text"));
        play.Do("click yes_btn");
        // 1000 - 180 = 820, shown as "000820". The count of one food03 is both in the static and
        // saved.
        Assert.Equal("000820", play.Money());
        Assert.Equal((1, 1, 820), (Inisial.food03_num, Play.SavedInt("food03_num"), Play.SavedInt("hold_money")));
        Assert.False(play.Screen().ContainsKey("confirm"));

        // No closes the confirm, leaving the money and the saved count unchanged.
        play.Do("click buy_btn", "click no_btn");
        Assert.False(play.Screen().ContainsKey("confirm"));
        Assert.Equal("000820", play.Money());
        Assert.Equal(1, Play.SavedInt("food03_num"));
    }
}
