// Stand-in for Unity's UI (engine not rebuilt): InputField and Dropdown hold their text/options/value and fire their change events; there is no on-screen keyboard.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }

        [SerializeField] protected string m_Text = string.Empty;
        [SerializeField] protected Graphic m_Placeholder;
        [SerializeField] private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        private bool m_HasFocus;

        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; UpdatePlaceholder(); } }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public bool isFocused { get { return m_HasFocus; } }

        public string text
        {
            get { return m_Text; }
            set
            {
                if (value == null) value = string.Empty;
                if (m_Text == value) return;
                m_Text = value;
                UpdatePlaceholder();
                m_OnValueChanged.Invoke(m_Text);
            }
        }

        private void UpdatePlaceholder()
        {
            if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }

        /// <summary>
        /// Focus is set at once here, so isFocused is true straight after the call; Unity's
        /// InputField only marks itself to activate on its next update, and it can open an
        /// on-screen keyboard.
        /// </summary>
        public void ActivateInputField()
        {
            if (!IsActive() || !IsInteractable()) return;
            m_HasFocus = true;
        }

        protected override void OnDisable() { m_HasFocus = false; base.OnDisable(); }
    }

    public class Dropdown : Selectable
    {
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        [Serializable]
        public class OptionData
        {
            public string text;
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
        }

        [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] private int m_Value;
        [SerializeField] private DropdownEvent m_OnValueChanged = new DropdownEvent();

        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public List<OptionData> options { get { return m_Options; } set { m_Options = value; } }

        // Kept within the options; a value set while there are no options is ignored, as in Unity.
        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        public void AddOptions(List<string> options)
        {
            foreach (string s in options) m_Options.Add(new OptionData(s));
        }

        /// <summary>
        /// No shown caption is refreshed here; Unity's Dropdown also updates its caption text and
        /// image when options are cleared.
        /// </summary>
        public void ClearOptions()
        {
            m_Options.Clear();
            m_Value = 0;
        }
    }
}
