/*
 * Terms page controller: agreeing shows a wait popup and loads the login scene, and
 * OnSystemError_Handler quits the app for four error categories.
 */
using Assets.scripts.Utility;
using UnityEngine;
using UnityEngine.SceneManagement;

public class termsCondotionScript : MonoBehaviour
{
    [SerializeField]
    public ErrorMessageBox ErrorMsgBox;
    [SerializeField]
    public popupScript PopupDialog;
    public void AgreeButtonClick()
    {
        LoadNextScene();
    }
    void LoadNextScene()
    {
        PopupDialog.ShowPopup(Static.Static_FixedVariable.Message_PleaseWait, ErrorSeverity.Success);
        SceneManager.LoadScene(Static.Static_FixedVariable.SceneName_Login);
    }
    /// <summary>
    /// Method 17-04-2021
    /// </summary>
    public void OnSystemError_Handler(Assets.scripts.Utility.ErrorCategory errorCategory)
    {
        // Categories not listed pass through without quitting. The CloseError call after the
        // switch runs for every category, including the four that quit, because Application.Quit
        // does not end the method.
        switch (errorCategory)
        {
            case Assets.scripts.Utility.ErrorCategory.Ethernet:
                // Exit the Application
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Server:
                // Exit the Application
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Danger:
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Bug:
                ExitApplication();
                break;
        }
        ErrorMsgBox.CloseError();
    }
    void ExitApplication()
    {
        Application.Quit();
    }
}
