/*
 * Shows a short message whose background sprite, text colour and sound depend on its severity,
 * then hides it after a set time or on a click. ShowPopup activates the object and starts the
 * timed hide. DisableAfterShow and OnPointerClick both deactivate the object, whichever happens
 * first, and deactivating it also stops the pending hide coroutine.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;

/// <summary>
/// Unity adds an AudioSource when this component is added, so the GetComponent lookups below find
/// one.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class popupScript : MonoBehaviour, IPointerClickHandler // Inherit from IPointerClickHandler
{
    [SerializeField]
    public Sprite InfoSprite, WarningSprite,
        SuccessSprite, DangerSprite;
    [SerializeField]
    public AudioClip clipInfo, clipWarning,
       clipSuccess, clipDanger;
    [SerializeField]
    AudioSource audioSource;
    [SerializeField]
    public Text txtMessage;

    //Color Customaized
    [SerializeField]
    Color InfoColor = new Color(0.0f, 0.2458656f, 0.4433962f);
    [SerializeField]
    Color WarningColor = new Color(0.5283019f, 0.3126312f, 0.0f);
    [SerializeField]
    Color SuccessColor = new Color(0.0f, 0.4150943f, 0.002070967f);
    [SerializeField]
    Color DangerColor = new Color(0.4431373f, 0.008955574f, 0.0f);
    void Start()
    {
        audioSource = this.GetComponent<AudioSource>();
    }
    /// <summary>
    /// Activates the popup, styles it by severity, plays that severity's clip and schedules the
    /// auto-hide. Each call stops the earlier hide coroutine first, so a newer message stays its
    /// full time.
    /// </summary>
    public void ShowPopup(string Message, Assets.scripts.Utility.ErrorSeverity MsgType)
    {
        this.gameObject.SetActive(true);
        // Start runs only before an active object's first frame, so a popup that was inactive and
        // is shown now may not have run it yet; this fallback fetches the AudioSource in that
        // case.
        audioSource = audioSource == null ? this.GetComponent<AudioSource>() : audioSource;
        // Needs an Image on this same object; without one, setting its sprite throws
        // NullReferenceException.
        Image myImage = this.GetComponent<Image>();
        switch (MsgType)
        {
            case Assets.scripts.Utility.ErrorSeverity.Info:
                myImage.sprite = InfoSprite;
                txtMessage.color = InfoColor;
                audioSource.PlayOneShot(clipInfo);
                break;
            case Assets.scripts.Utility.ErrorSeverity.Warning:
                myImage.sprite = WarningSprite;
                txtMessage.color = WarningColor;
                audioSource.PlayOneShot(clipWarning);
                break;
            case Assets.scripts.Utility.ErrorSeverity.Success:
                myImage.sprite = SuccessSprite;
                txtMessage.color = SuccessColor;
                audioSource.PlayOneShot(clipSuccess);
                break;
            case Assets.scripts.Utility.ErrorSeverity.Danger:
                myImage.sprite = DangerSprite;
                txtMessage.color = DangerColor;
                audioSource.PlayOneShot(clipDanger);
                break;
            // An unknown severity uses the info sprite and sound but keeps txtMessage.color from
            // the previous popup.
            default:
                myImage.sprite = InfoSprite;
                audioSource.PlayOneShot(clipInfo);
                break;
        }

        txtMessage.text = Message;
        // Stops every coroutine on this component, not only the hide timer.
        StopAllCoroutines();
        StartCoroutine(DisableAfterShow());
    }
    IEnumerator DisableAfterShow()
    {
        // WaitForSeconds counts scaled time, so a Time.timeScale of 0 keeps the popup open.
        yield return new WaitForSeconds(Static.Static_SettingsVariable.PopupShowTime);
        this.gameObject.SetActive(false);
    }
    // Handle the click event using IPointerClickHandler
    public void OnPointerClick(PointerEventData eventData)
    {
        // Hide the popup
        this.gameObject.SetActive(false);
    }

}
