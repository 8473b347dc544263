/*
 * Start page controller. Start initialises ZPlayerPrefs with the password and salt settings. The
 * play button, or closing the update box, shows a wait popup and loads the terms scene.
 * OnSystemError_Handler reacts to an error category: four categories quit the app, Update opens
 * the updater scene, and any other category just closes the box.
 */
using Assets.scripts.Utility;
using UnityEngine;
using UnityEngine.SceneManagement;

public class startpageScript : MonoBehaviour
{
    [SerializeField]
    public ErrorMessageBox ErrorMsgBox;
    [SerializeField]
    public popupScript PopupDialog;

    void Start()
    {
        // Runs in Start, before any button handler here can run.
        ZPlayerPrefs.Initialize(Static.Static_SettingsVariable.ZPlayerPrefabPass, Static.Static_SettingsVariable.ZPlayerPrefabSalt);
    }

    public void PlayButtonClick()
    {
        LoadNextScene();
    }

    void LoadNextScene()
    {
        PopupDialog.ShowPopup(Static.Static_FixedVariable.Message_PleaseWait, ErrorSeverity.Success);
        // LoadScene completes in a later frame, so the wait popup can show briefly before this
        // scene is replaced.
        SceneManager.LoadScene(Static.Static_FixedVariable.SceneTerms_Condition);
    }
    public void BtnClick_OnCloseUpdate()
    {
        LoadNextScene();
        ErrorMsgBox.CloseError();
    }

    /// <summary>
    /// Method 20-04-2021
    /// </summary>
    public void OnSystemError_Handler(Assets.scripts.Utility.ErrorCategory errorCategory)
    {
        switch (errorCategory)
        {
            case Assets.scripts.Utility.ErrorCategory.Ethernet:
                
                // Application.Quit does not end this method, so CloseError still runs; in the
                // editor Quit does nothing, and only the box closes.
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Server:
                // Exit the Application
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Danger:
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Bug:
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Update:
                ErrorMsgBox.CloseError();
                // The box is closed before the updater scene is requested.
                UpdateApplication();
                break;
            default:
                ErrorMsgBox.CloseError();
                break;
        }
    }

    void UpdateApplication()
    {
        SceneManager.LoadScene(Static.Static_FixedVariable.SceneName_Updater);
    }
    void ExitApplication()
    {
        Application.Quit();
    }
}
