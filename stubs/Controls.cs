// Stand-in for the Enterprise Server controls library (Elvizo.ESD.Controls), which can't be had.
// Thin WinForms controls with the members the plug-ins use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elvizo.ESD.Controls
{
    /// <summary>The library's base user control; designer code casts it to ISupportInitialize.</summary>
    public class UserControl : System.Windows.Forms.UserControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Label : System.Windows.Forms.Label
    {
    }

    public class Panel : System.Windows.Forms.Panel
    {
    }

    /// <summary>A bold heading with a rule under it.</summary>
    public class GroupLabel : Label
    {
        public GroupLabel()
        {
            Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>A caption with a sunken line beside its text.</summary>
    public class BevelLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = TextRenderer.MeasureText(Text, Font).Width + 4;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, Height / 2, Width, Height / 2);
        }
    }

    public class NumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor
    {
    }

    public class ExplorerBar : Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar
    {
    }
}
