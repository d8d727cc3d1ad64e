/*
 * Checks the language picker: arrows move the choice, Z saves it as ButtonValue4 and requests the
 * intro, and Left on the first entry stays at 1.
 */
using Host;
using UnityEngine;
using Xunit;

public class LanguageSelectTests
{
    [Fact]
    public void RightRightZSavesEnglishAndGoesToTheIntro()
    {
        LanguageSelectControl.FirstOnOff = 0;
        Scene scene = Fresh.Scene();
        scene.Add("Lang:LanguageSelectControl");
        scene.Start();
        // Two Rights from the first entry, 1, reach 3, the value saved for English.
        Scene.Tap(KeyCode.RightArrow);
        Scene.Tap(KeyCode.RightArrow);
        Scene.Tap(KeyCode.Z);

        Assert.Equal(3, PlayerPrefs.GetInt("ButtonValue4"));
        Assert.Equal(new[] { "IntroNotice" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void LeftOnTheFirstLanguageStaysOnIt()
    {
        LanguageSelectControl.FirstOnOff = 0;
        Scene scene = Fresh.Scene();
        scene.Add("Lang:LanguageSelectControl");
        scene.Start();
        Scene.Tap(KeyCode.LeftArrow);

        Assert.Equal(1, scene.Get<LanguageSelectControl>("Lang").SelectNumber);
    }
}
