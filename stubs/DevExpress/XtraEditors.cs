// Part of the DevExpress stand-in (see Utils.cs): the editors, their repository items and the form.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }
    }

    /// <summary>
    /// The values that a combo box offers; every change raises Changed.
    /// </summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object item in items) Add(item);
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's settings. The editor applies them when they change and at EndInit.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal event EventHandler Changed;

        public RepositoryItem() { Appearance = new AppearanceObject(); }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Does nothing in this stub, so every setter raises Changed and the editor applies its
        /// settings at once. The library's BeginInit holds change notices back until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { OnChanged(); }

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool m_ReadOnly;
        private int m_MaxLength;

        public RepositoryItemTextEdit()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public bool ReadOnly { get { return m_ReadOnly; } set { m_ReadOnly = value; OnChanged(); } }
        public int MaxLength { get { return m_MaxLength; } set { m_MaxLength = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_TextEditStyle;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

        /// <summary>
        /// Kept but never drawn: this stub shows no editor buttons, only the combo box's own
        /// drop-down arrow.
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return m_TextEditStyle; } set { m_TextEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); }

        /// <summary>
        /// VistaDisplayMode and VistaTimeProperties are stored but never read, so DateEdit shows no
        /// time part for them.
        /// </summary>
        public DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_Caption;

        public string Caption { get { return m_Caption; } set { m_Caption = value; OnChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// LookAndFeel is stored but never applied to the form in this stub.
        /// </summary>
        public XtraForm() { LookAndFeel = new UserLookAndFeel(); }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    internal static class EditorKeys
    {
        /// <summary>
        /// With EnterMoveNextControl, Enter moves the focus on to the next control in tab order.
        /// </summary>
        internal static void MoveOnEnter(Control editor, bool enterMoveNextControl, KeyEventArgs e)
        {
            if (!enterMoveNextControl || e.KeyCode != Keys.Enter || editor.Parent == null)
                return;
            editor.Parent.SelectNextControl(editor, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed += delegate { ApplyProperties(); };
        }

        public RepositoryItemTextEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// EditValue is only the box's text here, so a number assigned comes back as a string. The
        /// library's TextEdit keeps the object that was assigned. DisplayFormat and EditFormat are
        /// never applied.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

        private void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 caps input at 32767 characters here, while the library reads 0 as
            // no limit.
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.Appearance.Options.UseTextOptions)
            {
                HorzAlignment align = Properties.Appearance.TextOptions.HAlignment;
                TextAlign = align == HorzAlignment.Far ? HorizontalAlignment.Right
                          : align == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EditorKeys.MoveOnEnter(this, EnterMoveNextControl, e);
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// Holds EditValue and offers Properties.Items in a drop-down. SelectedIndex is the index of
    /// EditValue in Items (-1 when absent); SelectedIndexChanged fires when the value changes, by code
    /// or by the user's pick. Changing Items never changes EditValue.
    /// </summary>
    public class ComboBoxEdit : UserControl
    {
        private readonly ComboBox m_Box = new ComboBox();
        private object m_EditValue;
        private bool m_Showing;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            m_Box.Dock = DockStyle.Fill;
            Controls.Add(m_Box);
            Properties.Changed += delegate { ApplyProperties(); };
            Properties.Items.Changed += delegate { ShowItems(); };
            m_Box.SelectedIndexChanged += delegate
            {
                if (!m_Showing && m_Box.SelectedIndex >= 0) EditValue = Properties.Items[m_Box.SelectedIndex];
            };
            m_Box.TextChanged += delegate
            {
                if (!m_Showing && m_Box.DropDownStyle == ComboBoxStyle.DropDown) EditValue = m_Box.Text;
            };
            m_Box.KeyDown += (sender, e) => EditorKeys.MoveOnEnter(this, EnterMoveNextControl, e);
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                if (Equals(m_EditValue, value)) return;
                m_EditValue = value;
                ShowValue();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return Convert.ToString(m_EditValue); }
            set { EditValue = value; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(m_EditValue); }
            set { EditValue = (value >= 0 && value < Properties.Items.Count) ? Properties.Items[value] : null; }
        }

        private void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(m_Box);
            m_Showing = true;
            m_Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            m_Showing = false;
            ShowItems();
        }

        private void ShowItems()
        {
            m_Showing = true;
            m_Box.Items.Clear();
            foreach (object item in Properties.Items) m_Box.Items.Add(item);
            m_Showing = false;
            ShowValue();
        }

        private void ShowValue()
        {
            m_Showing = true;
            if (m_Box.DropDownStyle == ComboBoxStyle.DropDownList)
                m_Box.SelectedIndex = SelectedIndex;
            else
                m_Box.Text = Text;
            m_Showing = false;
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            Format = DateTimePickerFormat.Custom;
            // The date always shows as yyyy-MM-dd, because Properties.DisplayFormat is never read.
            // The library follows the display format and the culture instead.
            CustomFormat = "yyyy-MM-dd";
            Properties.Changed += delegate { Properties.Appearance.ApplyTo(this); };
        }

        public RepositoryItemDateEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        public System.DateTime DateTime { get { return Value; } set { Value = value; } }

        /// <summary>
        /// A null value leaves the shown date as it is.
        /// </summary>
        public object EditValue
        {
            // This getter always returns a date. The library's DateEdit shows an empty editor for
            // null and gives null back.
            get { return Value; }
            set { if (value is System.DateTime) Value = (System.DateTime)value; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EditorKeys.MoveOnEnter(this, EnterMoveNextControl, e);
            base.OnKeyDown(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += delegate { Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }

    public class LabelControl : Label
    {
        /// <summary>
        /// Sizes itself to its text and lets its parent's background show through.
        /// </summary>
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get; private set; }

        protected override void OnCreateControl()
        {
            // Appearance is applied only once, when the control is created, so later changes to it
            // don't reach the label as they do in the library.
            Appearance.ApplyTo(this);
            base.OnCreateControl();
        }
    }
}
