/*
 * Checks the visitor book and the ending from saves written with Play.Saved. The book tests read
 * which face or blank sprite each slot shows as the four pages turn, and the details popup for
 * visitors marked as got. The ending test sends off visitor 48 and follows the Ending scene's
 * timed comments back to the title.
 */
using UnityEngine;
using Xunit;

public class BookEndingTests
{
    [Fact]
    public void BookTurnsFourPagesWithFacesOrBlanksAndStopsAtTheEnds()
    {
        // Only visitors 01 and 14 are saved as got. Page 1 therefore shows face01 with no02 beside
        // it, and page 2 shows no13 and then face14.
        var play = Play.Saved(("first_flg", 1), ("bba01_get", 1), ("bba14_get", 1)).Start();
        play.Do("click btn_bba", "wait 2");
        var screen = play.Screen();
        Assert.Contains("sprite=no_page01", screen["page01"]);
        Assert.Contains("sprite=bba_face01", screen["page01_bba01"]);
        Assert.Contains("sprite=bba_no02", screen["page01_bba02"]);
        Assert.Contains("not-interactable", screen["left_button"]);
        Assert.DoesNotContain("not-interactable", screen["right_button"]);

        play.Do("click right_button", "wait 3");
        screen = play.Screen();
        Assert.Contains("sprite=no_page02", screen["page01"]);
        // Page 2 starts at visitor 13, so a page holds twelve slots: page 3 starts at 25 and page
        // 4 ends at 48.
        Assert.Contains("sprite=bba_no13", screen["page02_bba01"]);
        Assert.Contains("sprite=bba_face14", screen["page02_bba02"]);
        Assert.EndsWith("at (-0.32, 1.5)", screen["page02_bba01"]);

        // Two more right turns reach page 4. There right_button is no longer interactable and
        // zukan_page is 4.
        play.Do("click right_button", "wait 3", "click right_button", "wait 3");
        screen = play.Screen();
        Assert.Contains("sprite=no_page04", screen["page01"]);
        Assert.Contains("not-interactable", screen["right_button"]);
        Assert.Equal(4, Inisial.zukan_page);

        play.Do("click left_button", "wait 3");
        Assert.Contains("sprite=no_page03", play.Screen()["page01"]);
        // Which of the two page objects is in front alternates as the pages turn, so the slot name
        // is chosen by Inisial.page_front.
        Assert.Contains("sprite=bba_no25", play.Screen()[Inisial.page_front == 1 ? "page01_bba01" : "page02_bba01"]);
    }

    [Fact]
    public void CollectedVisitorShowsHerDetailsUncollectedOnesDoNothing()
    {
        var play = Play.Saved(("first_flg", 1), ("bba03_get", 1)).Start();
        play.Do("click btn_bba", "wait 2", "tap page01_bba03", "wait 0.1");
        var screen = play.Screen();
        Assert.Contains("sprite=spr_bba03", screen["bba"]);
        Assert.Contains($"text=\"{Inisial.bba03_name}\"", screen["bba_name"]);
        Assert.Contains(Inisial.bba03_txt, screen["bba_explain"]);
        play.Do("click bbaclose_btn");
        Assert.False(play.Screen().ContainsKey("detail_bba"));

        // Visitor 04 was not saved as got, so tapping her opens no details.
        play.Do("tap page01_bba04", "wait 0.1");
        Assert.False(play.Screen().ContainsKey("detail_bba"));
    }

    [Fact]
    public void The48thVisitorSentOffPlaysTheEndingSavedAsSeenBackToTheTitle()
    {
        // bba_getnum 47 with food18 set and bba_time 30 makes visitor 48 appear at the start, with
        // bba48_complete shown.
        var play = Play.Saved(("first_flg", 1), ("bba_getnum", 47), ("food_set", "food18"), ("bba_time", 30f)).Start();
        var screen = play.Screen();
        Assert.Contains("sprite=spr_bba48", screen["bba48"]);
        Assert.True(screen.ContainsKey("bba48_complete"));

        play.Do("click close_btn", "tap bba48", "wait 3");
        // Sending her off moves to the Ending scene within 3 s and saves ending_flg = 1.
        Assert.Equal("Ending", play.Scene);
        Assert.Equal(1, Play.SavedInt("ending_flg"));
        // The ending runs on timers: comment01 by 6 s, the bbas group after 50 s, comment06 after
        // 64 s, and the title scene 3 s later.
        play.Do("wait 6");
        Assert.Contains("sprite=comment01", play.Screen()["comment"]);
        play.Do("wait 44");
        Assert.True(play.Screen().ContainsKey("bbas"));
        play.Do("wait 14");
        Assert.Contains("sprite=comment06", play.Screen()["comment"]);
        Assert.Contains("scene: title", play.Do("wait 3"));
        Assert.Equal("title", play.Scene);
    }
}
