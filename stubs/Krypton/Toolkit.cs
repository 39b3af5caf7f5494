// Stand-in for the Krypton toolkit's ComponentFactory.Krypton.Toolkit namespace (the vendor's
// library is not available). Only the types and members the point-of-sale forms use; each
// control is a thin subclass of the Windows Forms control it draws as, and the Krypton
// "Values"/"State" objects forward to that control's own Text, Image, Font and ForeColor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    // Palette the control draws with; the stand-in only remembers the choice.
    public enum PaletteMode
    {
        Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver,
        Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Office2013,
        Office2013White, SparkleBlue, SparkleOrange, SparklePurple, Custom
    }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, Inherit = 16 }

    public enum LabelStyle { NormalControl, NormalPanel, TitleControl, TitlePanel, BoldControl, BoldPanel, ItalicControl, ItalicPanel }

    // Text/image values of a button or label: Text and Image are the owner's own.
    public class ContentValues
    {
        private readonly Control owner;
        public ContentValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public string ExtraText { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Image Image
        {
            get { return owner is ButtonBase ? ((ButtonBase)owner).Image : ((Label)owner).Image; }
            set
            {
                ButtonBase b = owner as ButtonBase;
                if (b != null) { b.Image = value; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
                else { Label l = (Label)owner; l.Image = value; l.ImageAlign = ContentAlignment.MiddleLeft; l.TextAlign = ContentAlignment.MiddleRight; }
            }
        }
    }

    // Heading/description of a group box: Heading is the group box's caption.
    public class GroupBoxValues
    {
        private readonly GroupBox owner;
        public GroupBoxValues(GroupBox owner) { this.owner = owner; }
        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
        public string Description { get; set; }
        public Image Image { get; set; }
        public Color ImageTransparentColor { get; set; }
    }

    // Text look of a state: Font and Color1 are the owner's Font and ForeColor.
    public class PaletteContentText
    {
        private readonly Control owner;
        public PaletteContentText(Control owner) { this.owner = owner; }
        public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        public Color Color1 { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
        public Color Color { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
    }

    public class PaletteContent
    {
        public PaletteContent(Control owner) { ShortText = new PaletteContentText(owner); }
        public PaletteContentText ShortText { get; private set; }
    }

    // State of a label (ShortText directly) or a button (Content.ShortText).
    public class PaletteState
    {
        public PaletteState(Control owner) { ShortText = new PaletteContentText(owner); Content = new PaletteContent(owner); }
        public PaletteContentText ShortText { get; private set; }
        public PaletteContent Content { get; private set; }
    }

    public class PaletteBorder { public PaletteDrawBorders DrawBorders { get; set; } }

    public class PaletteFormState
    {
        public PaletteFormState() { Border = new PaletteBorder(); }
        public PaletteBorder Border { get; private set; }
    }

    public class KryptonForm : Form
    {
        public KryptonForm() { StateActive = new PaletteFormState(); StateInactive = new PaletteFormState(); }
        public PaletteFormState StateActive { get; private set; }
        public PaletteFormState StateInactive { get; private set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); StateCommon = new PaletteState(this); StateNormal = StateCommon; }
        public ContentValues Values { get; private set; }
        public PaletteState StateCommon { get; private set; }
        public PaletteState StateNormal { get; private set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { AutoSize = true; Values = new ContentValues(this); StateCommon = new PaletteState(this); StateNormal = StateCommon; }
        public ContentValues Values { get; private set; }
        public PaletteState StateCommon { get; private set; }
        public PaletteState StateNormal { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The inner panel of a KryptonGroupBox, filling it below the caption.
    public class KryptonGroupPanel : KryptonPanel { }

    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new GroupBoxValues(this);
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill, Name = "Panel" };
            Controls.Add(Panel);
        }
        public GroupBoxValues Values { get; private set; }
        public KryptonGroupPanel Panel { get; private set; }

        // The designers size the group box while its layout is suspended; the inner panel
        // follows here so that it is not left at its first size.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Panel.Bounds = DisplayRectangle;
        }
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonTextBox : TextBox
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public PaletteMode PaletteMode { get; set; }
    }

    // Context-menu items the designers create but never show.
    public class KryptonContextMenuItems : Component { }

    public class KryptonContextMenuItem : Component
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    // Shows a real modal message box and returns the button pressed.
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
