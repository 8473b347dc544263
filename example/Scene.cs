using Assets.scripts.Utility;
using Static;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One loaded screen as its scene holds it: the screen's script, its error box and its popup.
/// </summary>
public class Scene
{
    public MonoBehaviour Script { get; private set; }
    public ErrorMessageBox ErrorBox { get; private set; }
    public popupScript Popup { get; private set; }

    /// <summary>
    /// Builds the named scene's objects as the scene would, wires the serialized fields and calls
    /// Start as Unity does. Returns null for a scene whose scripts the project does not hold.
    /// </summary>
    public static Scene Load(string sceneName)
    {
        Scene scene = new Scene { ErrorBox = BuildErrorBox(), Popup = BuildPopup() };
        GameObject screen = new GameObject { name = sceneName };
        if (sceneName == Static_FixedVariable.SceneName_Home)
        {
            startpageScript startPage = screen.AddComponent<startpageScript>();
            startPage.ErrorMsgBox = scene.ErrorBox;
            startPage.PopupDialog = scene.Popup;
            scene.Script = startPage;
        }
        else if (sceneName == Static_FixedVariable.SceneTerms_Condition)
        {
            termsCondotionScript terms = screen.AddComponent<termsCondotionScript>();
            terms.ErrorMsgBox = scene.ErrorBox;
            terms.PopupDialog = scene.Popup;
            scene.Script = terms;
        }
        else
        {
            return null;
        }
        // Unity starts only the active objects; the error box and the popup start hidden.
        screen.SendMessage("Start");
        return scene;
    }

    /// <summary>
    /// Shows the error box and hands its category to the screen, as the box's button would.
    /// </summary>
    public void HandError(ErrorCategory category)
    {
        ErrorBox.gameObject.SetActive(true);
        if (Script is startpageScript startPage)
        {
            startPage.OnSystemError_Handler(category);
        }
        else
        {
            ((termsCondotionScript)Script).OnSystemError_Handler(category);
        }
    }

    static ErrorMessageBox BuildErrorBox()
    {
        GameObject box = new GameObject { name = "ErrorMessageBox" };
        box.SetActive(false);
        return box.AddComponent<ErrorMessageBox>();
    }

    /// <summary>
    /// The popup with its AudioSource, Image and Text; the sprites and clips are blank
    /// placeholders named after their fields.
    /// </summary>
    static popupScript BuildPopup()
    {
        GameObject popupObject = new GameObject { name = "Popup" };
        popupObject.AddComponent<AudioSource>();
        popupObject.AddComponent<Image>();
        popupScript popup = popupObject.AddComponent<popupScript>();
        popup.txtMessage = popupObject.AddComponent<Text>();
        popup.InfoSprite = new Sprite { name = "InfoSprite" };
        popup.WarningSprite = new Sprite { name = "WarningSprite" };
        popup.SuccessSprite = new Sprite { name = "SuccessSprite" };
        popup.DangerSprite = new Sprite { name = "DangerSprite" };
        popup.clipInfo = new AudioClip { name = "clipInfo" };
        popup.clipWarning = new AudioClip { name = "clipWarning" };
        popup.clipSuccess = new AudioClip { name = "clipSuccess" };
        popup.clipDanger = new AudioClip { name = "clipDanger" };
        popupObject.SetActive(false);
        return popup;
    }
}
