using UnityEngine;

namespace FenvoVan
{
    public class DialogUtil : MonoSingleton<DialogUtil>
    {
        /// <summary>
        /// The dialogs showing now.
        /// </summary>
        public static int CurrentShowingNum;

        /// <summary>
        /// Hides the showing dialog of that name, destroying it when destroy is true; a name that
        /// is not showing is left alone.
        /// </summary>
        public void HideADialog(string dialogName, bool destroy)
        {
            GameObject dialog = GameObject.Find(dialogName);
            BaseDialog showing = dialog == null ? null : dialog.GetComponent<BaseDialog>();
            if (showing == null || !showing.IsShowing)
            {
                return;
            }
            dialog.SetActive(false);
            CurrentShowingNum--;
            if (destroy)
            {
                Destroy(dialog);
            }
        }
    }
}
