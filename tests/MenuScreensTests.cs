/*
 * Drives each menu screen with key taps and frames, then checks what it leaves in statics,
 * PlayerPrefs, audio sources and World's scene and quit requests. Helpers build a screen's scene
 * with its statics preset: Title and GameSelect for the main and game setup menus, and Config for
 * the options screen on a given prefs file. Tests about saving build a second scene on the same
 * prefs file, so the second start can only see what the first one wrote there.
 */
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The title menu, game setup, config, music room, bonus gallery and another story select.
public class MenuScreensTests
{
    static void Taps(KeyCode key, int times)
    {
        for (int i = 0; i < times; i++) Scene.Tap(key);
    }

    /// <summary>
    /// Title returns the scene unstarted, so a test can write PlayerPrefs into the new scene's file
    /// before Start.
    /// </summary>
    static Scene Title()
    {
        Icon4.BtnCount4 = 1;
        Scene scene = Fresh.Scene();
        scene.Add("Title:Icon,MainScreenUiOnOff,Main_Timer");
        return scene;
    }

    [Fact]
    public void TitleRestoresTheRecordLockedRowOnlySoundsOpenRowAsksForItsScene()
    {
        // Score3 gets a different value from the saved one, so the assert shows Start reading
        // NormalHighScore from prefs instead of keeping the static.
        Player_HighScore_State_Normal.Score3 = 5000000f;
        Scene scene = Title();
        PlayerPrefs.SetFloat("NormalHighScore", 7654321f);
        scene.Start();
        Assert.Equal(7654321f, Player_HighScore_State_Normal.Score3);

        // Row 2 is locked: Z only plays the Disableaudio sound once, and no scene is requested
        // even 70 frames later.
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.Z);
        Scene.Frames(70);
        Assert.Equal(1, scene.Read("Title.Icon.Disableaudio.plays"));
        Assert.Empty(World.ScenesRequested);

        // Three more Downs reach row 5, which asks for the Another Story scene.
        Taps(KeyCode.DownArrow, 3);
        Scene.Tap(KeyCode.Z);
        Scene.Frames(60);
        Assert.Equal(new[] { "Another Story" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void TheVisitThatBringsFixValueTo100StaysNightAndTheNextVisitIsDay()
    {
        // Both visits share this prefs file, so the second one sees the FixValue the first one
        // saved.
        string prefs = Fresh.PrefsFile();
        Scene scene = new Scene(prefs);
        // With FixValue 99 stored, the first visit shows the night sky and leaves 0 in prefs; the
        // second visit reads that 0, shows daylight and stores 1.
        PlayerPrefs.SetInt("FixValue", 99);
        scene.Add("Sky:DaylightOrNightSky");
        scene.Start();
        Scene.Frames(60);
        Assert.True(scene.Find("NightSky").activeSelf && !scene.Find("Daylight").activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("FixValue"));

        scene = new Scene(prefs);
        scene.Add("Sky:DaylightOrNightSky");
        scene.Start();
        Scene.Frames(2);
        Assert.True(!scene.Find("NightSky").activeSelf && scene.Find("Daylight").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("FixValue"));
    }

    [Fact]
    public void IdleTitleStartsTheDemoAfter30SecondsCountedFromTheLastKey()
    {
        Scene scene = Title();
        scene.Start();
        // At 60 frames a second, 600 frames is 10 s. The Down tap restarts the count, so 1500
        // frames (25 s) later nothing has happened, and 500 more (about 33 s after the key) bring
        // the demo. Had the count run from the start, 35 s would already have passed at the first
        // check.
        Scene.Frames(600);
        Scene.Tap(KeyCode.DownArrow);
        Scene.Frames(1500);
        Assert.Empty(World.ScenesRequested);

        Scene.Frames(500);
        Assert.Equal(new[] { "Waiting Movie" }, World.ScenesRequested);
    }

    [Fact]
    public void QHidesAndShowsTheTitlePanelsAndRowNineQuits()
    {
        Scene scene = Title();
        scene.Start();
        // Q flips MainScreenUiOnOff.AppearOnOff; after 120 frames a second Q turns it back on.
        Scene.Tap(KeyCode.Q);
        Assert.False(MainScreenUiOnOff.AppearOnOff);
        Scene.Frames(120);
        Scene.Tap(KeyCode.Q);
        Assert.True(MainScreenUiOnOff.AppearOnOff);

        // Eight Downs from row 1 reach row 9, where Z asks to quit once and requests no scene.
        Taps(KeyCode.DownArrow, 8);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(1, World.QuitRequests);
        Assert.Empty(World.ScenesRequested);
    }

    static Scene GameSelect()
    {
        Icon4.BtnCount4 = 1;
        AfterClearSceneMove._7thCommonStageClear = true;
        Scene scene = Fresh.Scene();
        scene.Add("GameSelect:Icon3,Icon3_SelectState,GameSelectedVisible,SelectWeapon");
        scene.Start();
        return scene;
    }

    // A choice, then the second the menu waits before the next level.
    static void Choose(params KeyCode[] keys)
    {
        foreach (KeyCode key in keys) Scene.Tap(key);
        // 65 frames is just over 1 s at 60 a second, so the next key lands on the next level.
        Scene.Frames(65);
    }

    [Fact]
    public void StoryNormalWeapon2CountLivesStartsStage1()
    {
        // Five Choose calls walk the five levels of the setup; the last one requests the stage
        // after its wait.
        GameSelect();
        // Z alone keeps the highlighted row; a Down or Right before the Z moves to another row
        // first.
        Choose(KeyCode.Z);
        Choose(KeyCode.DownArrow, KeyCode.Z);
        Choose(KeyCode.RightArrow, KeyCode.Z);
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);

        Assert.Equal(new[] { false, true, true, false, true, true, false, true, false, true },
            new[] { Icon3.Convert11, Icon3.Convert12, Icon3.Convert21, Icon3.Convert22, Icon3.Convert23,
                    Icon3.Convert31, Icon3.Convert32, Icon3.Convert33, Icon3.Convert41, Icon3.Convert42 });
        Assert.Equal(new[] { "Stage 1" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void BackWhileTheStageLoadsKeepsTheChoices()
    {
        GameSelect();
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        // Here Z on the last level is followed by X at once, without the 65-frame wait: SelectStep
        // stays 5, Convert41 stays false, and the stage is still requested once the wait has
        // passed.
        Scene.Tap(KeyCode.Z);
        Scene.Tap(KeyCode.X);
        Assert.Equal(5, Icon3.SelectStep);
        Assert.False(Icon3.Convert41);
        Scene.Frames(65);
        Assert.Equal(new[] { "Stage 1" }, World.ScenesRequested);
    }

    [Fact]
    public void TutorialRowStartsStage0()
    {
        GameSelect();
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        Choose(KeyCode.Z);
        // At the last level, Down then Z picks the tutorial row, which asks for Stage 0 instead of
        // Stage 1.
        Choose(KeyCode.DownArrow, KeyCode.Z);

        Assert.Equal(new[] { "Stage 0" }, World.ScenesRequested);
    }

    [Fact]
    public void BossRushStaysLockedAndXStepsBackThenReturnsToMain()
    {
        Scene scene = GameSelect();
        // Down then Z at the first level hits the locked row: only DisableAudio plays once,
        // Convert12 stays set and SelectStep stays 1.
        Choose(KeyCode.DownArrow, KeyCode.Z);
        Assert.Equal(1, scene.Read("GameSelect.Icon3.DisableAudio.plays"));
        Assert.True(Icon3.Convert12);
        Assert.Equal(1, Icon3.SelectStep);

        // Up then Z takes the open row to step 2. X right after goes back to step 1 with Convert11
        // set, and X at step 1 asks for Main after the wait.
        Choose(KeyCode.UpArrow, KeyCode.Z);
        Assert.Equal(2, Icon3.SelectStep);
        Scene.Tap(KeyCode.X);
        Assert.Equal(1, Icon3.SelectStep);
        Assert.True(Icon3.Convert11);
        Assert.Empty(World.ScenesRequested);

        Choose(KeyCode.X);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
    }

    /// <summary>
    /// Presets Icon4 to fixed values, then builds the options screen on the given prefs file, links
    /// each label to its gauge and starts it. A second call resets every static, so only the prefs
    /// file can carry changes over.
    /// </summary>
    static Scene Config(string prefs)
    {
        Icon4.BtnCount = 1; Icon4.BtnCount2 = 1; Icon4.BtnCount3 = 1; Icon4.BtnCount4 = 1;
        Icon4.BtnCount5 = 1; Icon4.BtnCount6 = 2; Icon4.BtnCount7 = 1;
        Icon4.BGMVolume = 10; Icon4.EffectSoundVolume = 10; Icon4.BGMRealVolume = 1; Icon4.EffectSoundRealVolume = 1;
        Icon4.ScreenWidth = 1600; Icon4.ScreenHeight = 900;
        Scene scene = new Scene(prefs);
        scene.Add("Config:Icon4");
        scene.Add("BGMGauge:Slider");
        scene.Add("EffectGauge:Slider");
        scene.Add("BGMLabel:Text,BGMSoundValue");
        scene.Add("EffectLabel:Text,EffectSoundValue");
        scene.Add("BGMVolumeSet:BGMSoundValue2");
        scene.Add("EffectVolumeSet:EffectSoundValue2");
        scene.Add("Music:AudioSource,BGMVolumeValueControl_Main");
        scene.Add("Click:AudioSource,EffectVolumeValueControl_Intro");
        scene.Add("Volumes:GameVolumeMain");
        scene.Set("BGMLabel.BGMSoundValue.SoundValueGauge=BGMGauge");
        scene.Set("EffectLabel.EffectSoundValue.SoundValueGauge=EffectGauge");
        scene.Start();
        return scene;
    }

    [Fact]
    public void ConfigRowsChangeSaveApplyAndComeBackOnTheNextStart()
    {
        string prefs = Fresh.PrefsFile();
        Scene scene = Config(prefs);
        // Two Lefts take BGM volume from 10 to 8; Down and three Lefts take effect volume from 10
        // to 7.
        Taps(KeyCode.LeftArrow, 2);
        Scene.Tap(KeyCode.DownArrow);
        Taps(KeyCode.LeftArrow, 3);
        // Each later row gets a Down and one tap; after the restart, BtnCount4 to BtnCount7 are
        // expected to go from the presets 1, 1, 2, 1 to 2, 2, 1, 2.
        foreach (KeyCode key in new[] { KeyCode.RightArrow, KeyCode.RightArrow, KeyCode.LeftArrow, KeyCode.RightArrow })
        {
            Scene.Tap(KeyCode.DownArrow);
            Scene.Tap(key);
        }
        Scene.Frames(1);
        // Volumes are checked in tenths: 8 gives 0.8 on Music and 7 gives 0.7 on Click, and the
        // label later reads 8 as 80.
        Assert.Equal(0.8, scene.Get<AudioSource>("Music").volume, 3);
        Assert.Equal(0.7, scene.Get<AudioSource>("Click").volume, 3);
        // One of the taps has changed the width from the preset 1600 to 1920.
        Assert.Equal(1920, Icon4.ScreenWidth);

        // Config presets every Icon4 value again, so the values asserted below must come from the
        // saved prefs.
        scene = Config(prefs);
        Scene.Frames(2);
        Assert.Equal(new object[] { 8f, 7f, 2, 2, 1, 2 }, new object[] { Icon4.BGMVolume, Icon4.EffectSoundVolume,
            Icon4.BtnCount4, Icon4.BtnCount5, Icon4.BtnCount6, Icon4.BtnCount7 });
        Assert.Equal("80", scene.Get<UnityEngine.UI.Text>("BGMLabel").text);
        Assert.Equal(0.8, scene.Get<AudioSource>("Music").volume, 3);
        Assert.Equal(0.7, scene.Get<AudioSource>("Click").volume, 3);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void MusicRoomZPlaysTheChosenTrackAndStopsTheOthers()
    {
        Icon4.BtnCount4 = 1;
        Scene scene = Fresh.Scene();
        scene.Add("Room:SelectMusic");
        scene.Start();
        // Down twice then Z plays BGM1_2_2; Up and Z switch to BGM1_1_2 and stop BGM1_2_2, read by
        // path through Scene.Read.
        Taps(KeyCode.DownArrow, 2);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(true, scene.Read("Room.SelectMusic.BGM1_2_2.isPlaying"));

        Scene.Tap(KeyCode.UpArrow);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(true, scene.Read("Room.SelectMusic.BGM1_1_2.isPlaying"));
        Assert.Equal(false, scene.Read("Room.SelectMusic.BGM1_2_2.isPlaying"));
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void SecondAndSecretPagesSwitchTracksAndPageTwoGoesBackToTheRoom()
    {
        Icon4.BtnCount4 = 2;
        Scene scene = Fresh.Scene();
        scene.Add("Room2:SelectMusic2");
        scene.Start();
        // Z, Down, Z plays BGM5_2_2 and leaves BGM5_1_2 stopped; two Ups from there request the
        // MusicRoom scene.
        Scene.Tap(KeyCode.Z);
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(true, scene.Read("Room2.SelectMusic2.BGM5_2_2.isPlaying"));
        Assert.Equal(false, scene.Read("Room2.SelectMusic2.BGM5_1_2.isPlaying"));
        Taps(KeyCode.UpArrow, 2);
        Assert.Equal(new[] { "MusicRoom" }, World.ScenesRequested);

        Icon4.BtnCount4 = 1;
        // The secret page gets a new scene and prefs file; Z, Down, Z there plays BGM2_1_2 instead
        // of BGM1_1_2.
        scene = Fresh.Scene();
        scene.Add("Secret:SelectMusic_Secret");
        scene.Start();
        Scene.Tap(KeyCode.Z);
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(true, scene.Read("Secret.SelectMusic_Secret.BGM2_1_2.isPlaying"));
        Assert.Equal(false, scene.Read("Secret.SelectMusic_Secret.BGM1_1_2.isPlaying"));
    }

    [Fact]
    public void BonusPickUpsAreSavedAndOpenTheirImageAtItsCount()
    {
        // The static counts are cleared, so the saved BICount values can only come from the
        // pick-ups below.
        BonusImageControl.Image1Count = BonusImageControl.Image4Count = 0;
        BonusImageControl.Image1Count_C = BonusImageControl.Image4Count_C = 0;
        Pause.Switch = false;
        Player_Life_State.Switch = false;
        string prefs = Fresh.PrefsFile();
        Scene scene = new Scene(prefs);
        // No position is set for the player or the items, so they all start at the same place and
        // every item touches the player.
        scene.Add("Player:Collider2D(60)");
        scene.Set("Player.tag=Player");
        for (int i = 0; i < 10; i++)
        {
            string item = "Bonus" + i;
            scene.Add(item + ":BonusImageItem,Collider2D(10)");
            // Items 0 to 6 belong to stage 1 and items 7 to 9 to stage 4, so two frames save 7 in
            // BICount1 and 3 in BICount4.
            scene.Set(item + ".BonusImageItem.OpenStageNumber=" + (i < 7 ? 1 : 4));
        }
        scene.Add("Gallery:BonusImageControl");
        scene.Start();
        Scene.Frames(2);
        Assert.Equal(7, PlayerPrefs.GetInt("BICount1"));
        Assert.Equal(3, PlayerPrefs.GetInt("BICount4"));

        // Image1Count is zeroed again, so the reopened gallery must take its counts from the
        // shared prefs file; it opens image 1 on its 7 but not image 4 on its 3.
        BonusImageControl.Image1Count = BonusImageControl.Image4Count = 0;
        scene = new Scene(prefs);
        scene.Add("Gallery:BonusImageControl");
        scene.Start();
        Scene.Frames(1);
        Assert.True(scene.Find("Image1_Open").activeSelf);
        Assert.False(scene.Find("Image1_Close").activeSelf);
        Assert.False(scene.Find("Image4_Open").activeSelf);

        // Two Rights and a Left leave the gallery's BtnCount at 0.
        Taps(KeyCode.RightArrow, 2);
        Scene.Tap(KeyCode.LeftArrow);
        Assert.Equal(0, scene.Get<BonusImageControl>("Gallery").BtnCount);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void PickUpsAfterTheGalleryHasBeenOpenedAddToTheSavedCount()
    {
        string prefs = Fresh.PrefsFile();
        Scene scene = new Scene(prefs);
        PlayerPrefs.SetInt("BICount1", 0);                                     // as the gallery leaves them
        // BICount3 holds 4 before this visit, and two stage-3 pick-ups bring it to 6, which the
        // gallery shows as 6 / 7.
        PlayerPrefs.SetInt("BICount3", 4);
        scene.Add("Player:Collider2D(60)");
        scene.Set("Player.tag=Player");
        for (int i = 0; i < 2; i++)
        {
            scene.Add("Bonus" + i + ":BonusImageItem,Collider2D(10)");
            scene.Set("Bonus" + i + ".BonusImageItem.OpenStageNumber=3");
        }
        scene.Start();
        Scene.Frames(2);

        scene = new Scene(prefs);
        scene.Add("Gallery:BonusImageControl");
        scene.Start();
        Scene.Frames(1);
        Assert.Equal("6 / 7", scene.Get<Text>("Image3CountText").text);
    }

    [Fact]
    public void AnotherStoryRightWaitsForTheCooldownAndLeftStepsBack()
    {
        Scene scene = Fresh.Scene();
        scene.Add("AnotherStory:AnotherStorySelect");
        scene.Start();
        var select = scene.Get<AnotherStorySelect>("AnotherStory");
        // Three Rights right after start leave BtnCount at 1; after a 60-frame wait one Right
        // reaches 2 and Left returns to 1.
        Taps(KeyCode.RightArrow, 3);
        Assert.Equal(1, select.BtnCount);

        Scene.Frames(60);
        Scene.Tap(KeyCode.RightArrow);
        Assert.Equal(2, select.BtnCount);
        Scene.Tap(KeyCode.LeftArrow);
        Assert.Equal(1, select.BtnCount);
        Assert.Empty(World.Errors);
    }
}
