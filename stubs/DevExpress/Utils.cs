// Stand-in for the DevExpress WinForms suite (XtraEditors, XtraGrid, Utils, LookAndFeel), which no
// registry here serves. Built on System.Windows.Forms, it holds only the types and members that
// DangerPRControl's forms and controls use, written from those callers. Editors and the grid do the
// work that the forms rely on; what only sets the look (skins, heights, alignments of headers, editor
// buttons, display formats) is held and not drawn.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// Colours, font and alignment; each takes effect on a control only where its Use option is set.
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseFont && Font != null) control.Font = Font;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
