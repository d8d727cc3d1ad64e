/*
 * Runs the scenes that follow or surround play: two credit pages, the clear screen, the ending
 * scroll, the staff roll, the demo movie and the final result screen. Each part builds a scene,
 * waits or taps a key, and checks which scene was requested. ScenesRequested is checked as a
 * one-entry list after each new Scene, so it starts empty for each scene. The result tests share
 * one prefs file between scenes so that a record saved by one screen can be read by the next.
 */
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EndingDemoResultTests
{
    [Fact]
    public void CreditsClearScreenEndingAndStaffRollLeadToTheirScenes()
    {
        // One prefs file serves every scene in this test.
        string prefs = Fresh.PrefsFile();

        Scene scene = new Scene(prefs);
        scene.Add("Page1:Creator_List1");
        scene.Start();
        Scene.Tap(KeyCode.X);
        // The 61 frames after the tap let the page finish before it changes scene.
        Scene.Frames(61);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);

        scene = new Scene(prefs);
        scene.Add("Page2:Creator_List2");
        scene.Start();
        Scene.Tap(KeyCode.LeftArrow);
        Scene.Frames(61);
        Assert.Equal(new[] { "Creator List" }, World.ScenesRequested);

        scene = new Scene(prefs);
        scene.Add("Page2:Creator_List2");
        scene.Start();
        Scene.Tap(KeyCode.Escape);
        Scene.Frames(61);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);

        // The clear timer is static, so it is reset before the clear screen starts counting.
        Clear_Screen_Timer.timer = 0;
        scene = new Scene(prefs);
        scene.Add("Clear/Timer:Clear_Screen_Timer,Text");
        scene.Add("Clear/FadeOut:Clear_Screen_FadeOut");
        scene.Add("fade:Image");
        scene.Start();
        Image fade = scene.Get<Image>("fade");
        // At 590 frames the fade is past half but no scene is requested yet. By 600 frames (10 s)
        // the clear screen requests "Creator List".
        Scene.Frames(590);
        Assert.Empty(World.ScenesRequested);
        Assert.True(fade.color.a > 0.5f);
        Scene.Frames(10);
        Assert.Equal(new[] { "Creator List" }, World.ScenesRequested);

        // With the eighth common stage marked cleared, Z at the end of the ending requests "Game
        // Result".
        AfterClearSceneMove._8thCommonStageClear = true;
        scene = new Scene(prefs);
        scene.Add("Ending:ScreenMove");
        scene.Set("Ending.ScreenMove.XSpeed=10");
        scene.Start();
        Transform ending = scene.Find("Ending").transform;
        // Holding Z while the ending scrolls does not skip it. With XSpeed 10 the picture stops
        // with its x near -550.
        Scene.Frames(670, KeyCode.Z);
        Scene.Frames(10);
        Assert.Empty(World.ScenesRequested);
        Assert.InRange(ending.position.x, -552f, -549f);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(new[] { "Game Result" }, World.ScenesRequested);

        // Fifty is put in the PauseTime timer before the staff roll starts.
        PauseTime.timer = 50;
        scene = new Scene(prefs);
        scene.Add("Roll:StaffRoll");
        scene.Add("Clock:PauseTime,Text");
        scene.Set("Roll.StaffRoll.Speed=2");
        scene.Start();
        Transform roll = scene.Find("Roll").transform;
        Scene.Frames(90);
        // Speed 2 over 90 frames gives 180 on y, so the roll moves by Speed each frame.
        Assert.Equal(180f, roll.position.y, 3);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void DemoPlaysFadesAndReturnsToMainAt16SecondsOrOnZ()
    {
        // The demo timer is static and is reset before the movie starts.
        Demo_Playing_Timer.timer = 0;
        Scene scene = Fresh.Scene();
        scene.Add("Demo/Movie:VideoPlayer,Demo_Playing");
        scene.Add("Demo/Clock:Demo_Playing_Timer,Text");
        scene.Add("Demo/FadeOut:Demo_Playing_FadeOut");
        scene.Add("fade:Image");
        scene.Start();
        UnityEngine.Video.VideoPlayer movie = scene.Get<UnityEngine.Video.VideoPlayer>("Demo/Movie");
        Image fade = scene.Get<Image>("fade");
        // 950 frames (about 15.8 s) leave the movie playing and the fade past half. Eleven more
        // cross 16 s, return to Main and reset the timer to 0.
        Scene.Frames(950);
        Assert.True(movie.isPlaying);
        Assert.Empty(World.ScenesRequested);
        Assert.True(fade.color.a > 0.5f);
        Scene.Frames(11);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
        Assert.Equal(0f, Demo_Playing_Timer.timer);

        scene = Fresh.Scene();
        scene.Add("Demo/Clock:Demo_Playing_Timer,Text");
        scene.Add("Demo/FadeOut:Demo_Playing_FadeOut");
        scene.Start();
        Scene.Frames(300);
        // Z cuts the demo short and still resets the timer.
        Scene.Tap(KeyCode.Z);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
        Assert.Equal(0f, Demo_Playing_Timer.timer);
        Assert.Empty(World.Errors);
    }

    // A Normal story run that scored 12,345,670.
    static Scene ResultScreen(string prefs)
    {
        // These are the Normal story flags, a final score of 12,345,670, an older record of
        // 5,000,000, and both result-only clear flags.
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        AfterClearSceneMove._7thStageClear_ResultOnly = true;
        AfterClearSceneMove._8thStageClear_ResultOnly = true;
        Player_Score_State_Normal.Score2 = 12345670;
        Player_HighScore_State_Normal.Score3 = 5000000;
        RankTextImage.RankNumber = 0;
        Scene scene = new Scene(prefs);
        scene.Add("Result/Score:FinalScore_Normal,Text");
        scene.Add("Result/Rank:RankTextImage");
        scene.Add("Result/HighScore:Player_HighScore_State_Normal");
        scene.Add("C:Image");
        scene.Start();
        return scene;
    }

    [Fact]
    public void ResultShowsScoreAndRankAndTheNewRecordComesBackOnTheNextStart()
    {
        string prefs = Fresh.PrefsFile();
        Scene scene = ResultScreen(prefs);
        Scene.Frames(130);
        Assert.Equal("12,345,670", scene.Get<Text>("Result/Score").text);
        // This score maps to rank 6, and the "C" image is switched on.
        Assert.Equal(6, RankTextImage.RankNumber);
        Assert.True(scene.Find("C").activeSelf);
        // The higher score is written to prefs as the new Normal record.
        Assert.Equal(12345670f, PlayerPrefs.GetFloat("NormalHighScore"));

        // A later start: the statics are back at their start values and the title's Icon reads the record.
        Icon3.Convert11 = Icon3.Convert12 = Icon3.Convert21 = Icon3.Convert22 = Icon3.Convert23 = true;
        // The record static is put back to its old value, so the board text can only show
        // 12,345,670 if it was read from prefs.
        Player_HighScore_State_Normal.Score3 = 5000000;
        scene = new Scene(prefs);
        scene.Add("Title:Icon");
        scene.Add("Board:Score_High_Manager_Normal,Text");
        scene.Start();
        Scene.Frames(2);
        Assert.Equal("12,345,670", scene.Get<Text>("Board").text);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void ASmallerScoreKeepsTheSavedRecord()
    {
        string prefs = Fresh.PrefsFile();
        // A scene is created over the prefs file before the 20,000,000 record is stored in it.
        new Scene(prefs);
        PlayerPrefs.SetFloat("NormalHighScore", 20000000);
        ResultScreen(prefs);
        Scene.Frames(2);
        // The result screen takes the saved record over its own static and does not overwrite it
        // with the smaller score.
        Assert.Equal(20000000f, Player_HighScore_State_Normal.Score3);
        Assert.Equal(20000000f, PlayerPrefs.GetFloat("NormalHighScore"));
    }
}
