// Stand-in for Unity UI Extensions' HorizontalScrollSnap and PaginationManager (nothing drawn): lays the pages of the
// ScrollRect content side by side, moves the content to the chosen page at transitionSpeed, and keeps the page
// toggles and the page in step. (The game holds the library's IScrollSnap and ResolutionMode itself.)
using System;
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
    public class ScrollSnapBase : MonoBehaviour
    {
        public int StartingScreen = 0;
        public float transitionSpeed = 7.5f;
        /// <summary>
        /// UseFastSwipe is never read, because this stub takes no drag or swipe input; pages change
        /// only through GoToScreen or JumpTo. The library's fast swipe turns a quick drag into a
        /// page change.
        /// </summary>
        public bool UseFastSwipe = false;

        protected RectTransform _screensContainer;
        protected int _screens = 1;
        protected int _currentPage;
        protected float _pageWidth;
        private bool _lerp;
        private Vector2 _lerpTarget;

        internal event Action<int> PageChanged;

        public int CurrentPage { get { return _currentPage; } }

        internal int PageCount { get { return _screens; } }

        internal void GoToScreen(int page)
        {
            if (_screensContainer == null || page < 0 || page >= _screens) return;
            _lerpTarget = new Vector2(-page * _pageWidth, _screensContainer.anchoredPosition.y);
            _lerp = true;
            SetPage(page);
        }

        protected void SetPage(int page)
        {
            if (_currentPage == page) return;
            _currentPage = page;
            if (PageChanged != null) PageChanged(page);
        }

        protected void JumpTo(int page)
        {
            _lerp = false;
            _screensContainer.anchoredPosition = new Vector2(-page * _pageWidth, _screensContainer.anchoredPosition.y);
            _currentPage = page;
            if (PageChanged != null) PageChanged(page);
        }

        private void Update()
        {
            if (!_lerp || _screensContainer == null) return;
            Vector2 p = Vector2.Lerp(_screensContainer.anchoredPosition, _lerpTarget, Mathf.Clamp01(transitionSpeed * Time.deltaTime));
            if (Vector2.Distance(p, _lerpTarget) < 0.25f) { p = _lerpTarget; _lerp = false; }
            _screensContainer.anchoredPosition = p;
        }
    }

    public class HorizontalScrollSnap : ScrollSnapBase
    {
        // Lays the active children of the ScrollRect's content out one page-width apart and shows StartingScreen.
        public void Init()
        {
            ScrollRect scroll = GetComponent<ScrollRect>();
            _screensContainer = scroll != null && scroll.content != null ? scroll.content
                : transform.childCount > 0 ? transform.GetChild(0) as RectTransform : null;
            if (_screensContainer == null)
            {
                Debug.LogWarning("HorizontalScrollSnap " + name + ": no content to snap");
                return;
            }
            RectTransform self = transform as RectTransform;
            _pageWidth = self != null ? self.rect.width : 0f;
            int count = 0;
            for (int i = 0; i < _screensContainer.childCount; i++)
            {
                RectTransform page = _screensContainer.GetChild(i) as RectTransform;
                if (page == null || !page.gameObject.activeSelf) continue;
                page.anchoredPosition = new Vector2(count * _pageWidth, 0f);
                count++;
            }
            _screens = Mathf.Max(count, 1);
            JumpTo(Mathf.Clamp(StartingScreen, 0, _screens - 1));
        }
    }

    // A toggle group whose toggles, in child order, stand for the pages of scrollSnap.
    public class PaginationManager : ToggleGroup
    {
        public ScrollSnapBase scrollSnap;

        private Toggle[] _toggles = new Toggle[0];
        private bool _syncing;

        public void Init()
        {
            if (scrollSnap == null) return;
            _toggles = GetComponentsInChildren<Toggle>();
            if (_toggles.Length != scrollSnap.PageCount)
                Debug.LogWarning("PaginationManager " + name + ": " + _toggles.Length + " toggles for " + scrollSnap.PageCount + " pages");
            for (int i = 0; i < _toggles.Length; i++)
            {
                int page = i;
                _toggles[i].group = this;
                _toggles[i].onValueChanged.AddListener(on =>
                {
                    if (on && !_syncing) scrollSnap.GoToScreen(page);
                });
            }
            scrollSnap.PageChanged -= ShowPage;
            scrollSnap.PageChanged += ShowPage;
            ShowPage(scrollSnap.CurrentPage);
        }

        private void ShowPage(int page)
        {
            if (page < 0 || page >= _toggles.Length) return;
            _syncing = true;
            _toggles[page].isOn = true;
            _syncing = false;
        }
    }
}
