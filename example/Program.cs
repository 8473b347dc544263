/*
 * Runs the app's screens from the command line. It loads the home scene and treats each argument
 * as one click on the current screen. After each click that succeeds, it prints the popup and
 * error-box state. The screens' requests reach it through two static flags,
 * Application.quitRequested and SceneManager.sceneToLoad, which it reads and clears after every
 * click.
 */
using System;
using Assets.scripts.Utility;
using Static;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Plays Unity's part: loads the start page, hands each argument to the screen as the user's
// click, prints what the user sees and loads the scene that the screen asked for.
Scene scene = Load(Static_FixedVariable.SceneName_Home);
foreach (string action in args)
{
    // A failed action has already printed its reason; skipping here also avoids reading a null
    // scene, since Describe would fail on it.
    if (!Act(scene, action))
    {
        continue;
    }
    Console.WriteLine(Describe(scene));
    // Quit is checked before the scene request, so if a click sets both, the run ends without
    // loading the scene.
    if (Application.quitRequested)
    {
        Console.WriteLine("The application quits.");
        return;
    }
    if (SceneManager.sceneToLoad != null)
    {
        string sceneName = SceneManager.sceneToLoad;
        // Cleared before loading so the same request is not loaded again after the next click.
        SceneManager.sceneToLoad = null;
        scene = Load(sceneName);
    }
}

static Scene Load(string sceneName)
{
    Scene scene = Scene.Load(sceneName);
    // Scene.Load gives null for names it has no screen for; every later action then falls to the
    // "no such button" branch, because the script is null.
    Console.WriteLine(scene == null
        ? $"Scene {sceneName} loads; the project holds none of its scripts."
        : $"Scene {sceneName} is showing.");
    return scene;
}

/// <summary>
/// Does the user's action on the screen; prints a line and returns false when it can't.
/// </summary>
static bool Act(Scene scene, string action)
{
    MonoBehaviour script = scene?.Script;
    if (action == "play" && script is startpageScript startPage)
    {
        startPage.PlayButtonClick();
    }
    else if (action == "closeupdate" && script is startpageScript updatePage)
    {
        // The box is opened first because the handler closes it, which Describe then shows as
        // hidden.
        scene.ErrorBox.gameObject.SetActive(true);
        updatePage.BtnClick_OnCloseUpdate();
    }
    else if (action == "agree" && script is termsCondotionScript terms)
    {
        terms.AgreeButtonClick();
    }
    else if (action.StartsWith("error:") && script != null)
    {
        // TryParse also accepts numbers, such as "error:7"; IsDefined rejects those outside the
        // five categories.
        if (!Enum.TryParse(action.Substring("error:".Length), out ErrorCategory category) || !Enum.IsDefined(category))
        {
            Console.WriteLine($"Unknown error category: {action}");
            return false;
        }
        scene.HandError(category);
    }
    else if (action is "play" or "closeupdate" or "agree" || action.StartsWith("error:"))
    {
        Console.WriteLine($"{action}: this screen has no such button.");
        return false;
    }
    else
    {
        Console.WriteLine($"Unknown action: {action}");
        return false;
    }
    return true;
}

static string Describe(Scene scene)
{
    popupScript popup = scene.Popup;
    Color color = popup.txtMessage.color;
    string popupState = popup.gameObject.activeSelf
        ? $"Popup shown: \"{popup.txtMessage.text}\", text colour ({color.r:0.###}, {color.g:0.###}, {color.b:0.###}), "
            + $"sprite {popup.GetComponent<Image>().sprite.name}, clip {popup.GetComponent<AudioSource>().lastClipPlayed.name}"
        : "Popup hidden";
    return $"{popupState}; error box {(scene.ErrorBox.gameObject.activeSelf ? "shown" : "hidden")}";
}
