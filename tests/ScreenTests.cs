/*
 * Tests each screen and the popup through the example's Scene.Load, checking the popup, the error
 * box, the quit flag and the requested scene. Static flags and the clock carry over between tests,
 * so each test resets the flags it reads before acting, and timings are measured from the current
 * clock rather than from zero.
 */
using System;
using Assets.scripts.Utility;
using Static;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The screens, built by the example's scene building. The stand-in keeps static state (scene,
/// quit, clock), so these stay in one class and do not run in parallel with each other.
/// </summary>
public class ScreenTests
{
    /// <summary>
    /// Every category except Update, the one whose handling differs between the two screens.
    /// </summary>
    static readonly ErrorCategory[] QuittingCategories =
    {
        ErrorCategory.Ethernet, ErrorCategory.Server, ErrorCategory.Danger, ErrorCategory.Bug
    };

    static Scene Load(string sceneName)
    {
        // Reset because these flags are static and keep whatever the last test or action left in
        // them.
        SceneManager.sceneToLoad = null;
        Application.quitRequested = false;
        return Scene.Load(sceneName);
    }

    /// <summary>
    /// Hands the category to the screen's error box and tells whether the application quit; the
    /// box is closed every time.
    /// </summary>
    static bool Quits(Scene scene, ErrorCategory category)
    {
        // Cleared per call so a quit from an earlier category is not counted again.
        Application.quitRequested = false;
        scene.HandError(category);
        // The box must close for quitting and non-quitting categories alike.
        Assert.False(scene.ErrorBox.gameObject.activeSelf);
        return Application.quitRequested;
    }

    [Fact]
    public void StartPagePlayShowsPleaseWaitAndAsksForTerms()
    {
        Scene scene = Load(Static_FixedVariable.SceneName_Home);
        ((startpageScript)scene.Script).PlayButtonClick();
        popupScript popup = scene.Popup;
        Assert.True(popup.gameObject.activeSelf);
        Assert.Equal("Please wait...", popup.txtMessage.text);
        // The same colour as the Success entry in PopupStylesEachSeverity, so the wait message
        // uses the success styling.
        Assert.Equal(new Color(0.0f, 0.4150943f, 0.002070967f), popup.txtMessage.color);
        Assert.Same(popup.SuccessSprite, popup.GetComponent<Image>().sprite);
        Assert.Same(popup.clipSuccess, popup.GetComponent<AudioSource>().lastClipPlayed);
        Assert.Equal("sceneTermsConditions", SceneManager.sceneToLoad);
    }

    [Fact]
    public void StartPageCloseUpdateAsksForTermsAndClosesTheBox()
    {
        Scene scene = Load(Static_FixedVariable.SceneName_Home);
        // Opened first so the assertion below can see the click close it.
        scene.ErrorBox.gameObject.SetActive(true);
        ((startpageScript)scene.Script).BtnClick_OnCloseUpdate();
        Assert.Equal("sceneTermsConditions", SceneManager.sceneToLoad);
        Assert.False(scene.ErrorBox.gameObject.activeSelf);
    }

    [Fact]
    public void StartPageErrorsQuitOrOpenTheUpdater()
    {
        Scene scene = Load(Static_FixedVariable.SceneName_Home);
        foreach (ErrorCategory category in QuittingCategories)
        {
            Assert.True(Quits(scene, category));
        }
        Assert.False(Quits(scene, ErrorCategory.Update));
        // On the start page, Update is the only category that does not quit; it asks for the
        // updater scene instead.
        Assert.Equal("sceneUpdater", SceneManager.sceneToLoad);
    }

    [Fact]
    public void TermsAgreeShowsPleaseWaitAndAsksForLogin()
    {
        Scene scene = Load(Static_FixedVariable.SceneTerms_Condition);
        ((termsCondotionScript)scene.Script).AgreeButtonClick();
        Assert.True(scene.Popup.gameObject.activeSelf);
        Assert.Equal("Please wait...", scene.Popup.txtMessage.text);
        Assert.Equal("sceneLogin", SceneManager.sceneToLoad);
    }

    [Fact]
    public void TermsErrorsQuitExceptUpdate()
    {
        Scene scene = Load(Static_FixedVariable.SceneTerms_Condition);
        foreach (ErrorCategory category in QuittingCategories)
        {
            Assert.True(Quits(scene, category));
        }
        Assert.False(Quits(scene, ErrorCategory.Update));
        // On the terms screen, Update neither quits nor asks for any scene.
        Assert.Null(SceneManager.sceneToLoad);
    }

    [Fact]
    public void PopupStylesEachSeverity()
    {
        // Indexed by (int)severity, so the order must follow the ErrorSeverity enum: Info,
        // Warning, Success, Danger.
        Color[] colors =
        {
            new Color(0.0f, 0.2458656f, 0.4433962f), new Color(0.5283019f, 0.3126312f, 0.0f),
            new Color(0.0f, 0.4150943f, 0.002070967f), new Color(0.4431373f, 0.008955574f, 0.0f)
        };
        popupScript popup = Load(Static_FixedVariable.SceneName_Home).Popup;
        foreach (ErrorSeverity severity in Enum.GetValues<ErrorSeverity>())
        {
            popup.ShowPopup(Static_FixedVariable.Message_Saved, severity);
            Assert.True(popup.gameObject.activeSelf);
            Assert.Equal(Static_FixedVariable.Message_Saved, popup.txtMessage.text);
            Assert.Equal(colors[(int)severity], popup.txtMessage.color);
            // BuildPopup names each placeholder after its field, so Info expects "InfoSprite" and
            // "clipInfo".
            Assert.Equal(severity + "Sprite", popup.GetComponent<Image>().sprite.name);
            Assert.Equal("clip" + severity, popup.GetComponent<AudioSource>().lastClipPlayed.name);
        }
    }

    [Fact]
    public void PopupHidesAfterItsShowTimeOrOnAClick()
    {
        popupScript popup = Load(Static_FixedVariable.SceneName_Home).Popup;
        popup.ShowPopup(Static_FixedVariable.Message_Saved, ErrorSeverity.Info);
        // With the default show time of 3, this advances 2 seconds and the popup is still up; the
        // next second reaches the due time and hides it.
        Time.Advance(Static_SettingsVariable.PopupShowTime - 1);
        Assert.True(popup.gameObject.activeSelf);
        Time.Advance(1);
        Assert.False(popup.gameObject.activeSelf);

        // A newer message stays its full show time; the earlier message's timer does not hide it.
        popup.ShowPopup(Static_FixedVariable.Message_Saved, ErrorSeverity.Info);
        Time.Advance(Static_SettingsVariable.PopupShowTime - 1);
        // Shown again at 2 seconds; the next advance passes the first timer's due time, yet the
        // popup must stay.
        popup.ShowPopup(Static_FixedVariable.Message_Saved, ErrorSeverity.Info);
        Time.Advance(1);
        Assert.True(popup.gameObject.activeSelf);
        // This brings the time since the second show to 3 seconds, its full show time.
        Time.Advance(Static_SettingsVariable.PopupShowTime - 1);
        Assert.False(popup.gameObject.activeSelf);

        popup.ShowPopup(Static_FixedVariable.Message_Saved, ErrorSeverity.Info);
        // A click hides the popup at once, without advancing the clock.
        popup.OnPointerClick(new PointerEventData());
        Assert.False(popup.gameObject.activeSelf);
    }
}
