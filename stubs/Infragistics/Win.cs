// Stand-in for the Infragistics WinForms controls (Infragistics.Win), which no package registry serves.
// Only the members the plug-ins call; the numeric editor is built on the WinForms NumericUpDown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnRight }

    public enum UIElementBorderStyle { None, Solid }

    public enum UIElementButtonStyle { Default, Borderless, FlatBorderless }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Image Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptAndLiterals, IncludeBoth }
}

namespace Infragistics.Win.UltraWinEditors
{
    using Infragistics.Win.UltraWinMaskedEdit;

    /// <summary>An integer spin editor whose Value is a number, a numeric string or null (empty).</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        private bool empty;

        /// <summary>
        /// These six settings are only stored in this stub and do not change how the editor shows
        /// or edits its value, unlike the Infragistics editor.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        public new object Value
        {
            get { return empty ? null : (object)(int)base.Value; }
            set
            {
                string text = value == null ? "" : Convert.ToString(value).Trim();
                bool wasEmpty = empty;
                empty = text.Length == 0;
                if (empty)
                {
                    if (!wasEmpty)
                    {
                        Text = "";
                        UserEdit = false;
                        OnValueChanged(EventArgs.Empty);
                    }
                    return;
                }
                decimal number = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(text)));
                if (number == base.Value && wasEmpty)
                {
                    UpdateEditText();
                    OnValueChanged(EventArgs.Empty);
                }
                base.Value = number;
            }
        }

        public override void UpButton()
        {
            empty = false;
            base.UpButton();
        }

        public override void DownButton()
        {
            empty = false;
            base.DownButton();
        }

        protected override void ValidateEditText()
        {
            if (Text.Trim().Length == 0)
            {
                if (!empty)
                    Value = null;
            }
            else
            {
                empty = false;
                base.ValidateEditText();
            }
        }

        protected override void UpdateEditText()
        {
            if (UserEdit && Text.Trim().Length > 0)
                empty = false;
            if (!empty)
                base.UpdateEditText();
            else if (Text.Length > 0)
                Text = "";
        }
    }
}
