using UnityEngine;

namespace Assets.scripts.Utility
{
    /// <summary>
    /// A screen's error box. Its button hands the error's category to the screen's
    /// OnSystemError_Handler, which closes the box.
    /// </summary>
    public class ErrorMessageBox : MonoBehaviour
    {
        public void CloseError()
        {
            this.gameObject.SetActive(false);
        }
    }
}
