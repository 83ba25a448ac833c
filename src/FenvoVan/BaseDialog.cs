using UnityEngine;

namespace FenvoVan
{
    /// <summary>
    /// A dialog on its own Canvas, sorted above the page by the number of dialogs showing.
    /// </summary>
    public class BaseDialog : MonoBehaviour
    {
        protected Canvas _canvas;
        private bool _shown;

        /// <summary>
        /// Shown, and not hidden since.
        /// </summary>
        public bool IsShowing => _shown && gameObject.activeSelf;

        protected virtual void Awake()
        {
            _canvas = GetComponent<Canvas>();
        }

        protected virtual void UpdateCamera()
        {
            _canvas.sortingOrder = (int)UISortingId.Dialog + DialogUtil.CurrentShowingNum;
        }

        public virtual void Show()
        {
            gameObject.SetActive(true);
            _shown = true;
            DialogUtil.CurrentShowingNum++;
            UpdateCamera();
        }

        public virtual void Hide()
        {
            MonoSingleton<DialogUtil>.Instance.HideADialog(gameObject.name, false);
        }

        protected virtual void OnDestroy()
        {
            // DialogUtil deactivates a dialog before it destroys it; one destroyed while still
            // showing, as by a scene change, is counted off here.
            if (IsShowing)
            {
                DialogUtil.CurrentShowingNum--;
            }
        }
    }
}
