/*
 * Lets the user restyle this form with Krypton palettes chosen from drop-down lists. The control
 * list sets the palette of the two buttons, the first two labels and the two lists that drive
 * theming. The background list sets the palette of the panel that fills the form. The constructor
 * builds the controls and then selects the first entry of both lists, so their handlers apply the
 * Global palette at once. Closing the form turns the calling main board's menu strip back on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
	public class FrmTheme : KryptonForm
	{
		private KryptonPanel kryptonPanel1;
		private KryptonButton btnSave;
		private KryptonComboBox ComboBoxControl;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel1;
		private KryptonButton btnClose;
		private KryptonComboBox ComboBoxBackground;
		private KryptonComboBox kryptonComboBox1;
		private KryptonLabel kryptonLabel3;
		/// <summary>
		/// Set only when the calling form is a FrmMainBoard; the close handler relies on it being
		/// non-null.
		/// </summary>
		private FrmMainBoard mainForm;
		private IContainer components;

		// The palettes of list entries 5 to 11, in the lists' order.
		private static readonly PaletteMode[] MorePalettes = { PaletteMode.Office2007Black, PaletteMode.Office2010Blue, PaletteMode.Office2010Silver, PaletteMode.Office2010Black, PaletteMode.SparkleBlue, PaletteMode.SparkleOrange, PaletteMode.SparklePurple };

		public FrmTheme(Form callingForm)
		{
			// The as-cast gives null for any other form type, and closing would then throw a
			// NullReferenceException, so callers must pass a FrmMainBoard.
			this.mainForm = (callingForm as FrmMainBoard);
			this.InitializeComponent();
			// This must follow InitializeComponent, which attaches the handlers. Moving from -1 to
			// 0 raises SelectedIndexChanged, which applies Global to the controls and the panel.
			// The third list stays at -1.
			this.ComboBoxControl.SelectedIndex = 0;
			this.ComboBoxBackground.SelectedIndex = 0;
		}

		private void FrmTheme_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs however the form closes, whether from the close box or code.
			this.mainForm.EnableMenuStrip = true;
		}

		private void ComboBoxControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index follows the item order given in InitializeComponent, so reordering the
			// items changes which palette each entry applies. Indices 5 to 11 take MorePalettes, and
			// no choice (-1) leaves the current palettes as they are.
			switch (this.ComboBoxControl.SelectedIndex)
			{
			case 0:
				this.btnClose.PaletteMode = PaletteMode.Global;
				this.btnSave.PaletteMode = PaletteMode.Global;
				this.kryptonLabel1.PaletteMode = PaletteMode.Global;
				this.kryptonLabel2.PaletteMode = PaletteMode.Global;
				this.ComboBoxBackground.PaletteMode = PaletteMode.Global;
				this.ComboBoxControl.PaletteMode = PaletteMode.Global;
				return;
			case 1:
				this.btnClose.PaletteMode = PaletteMode.ProfessionalSystem;
				this.btnSave.PaletteMode = PaletteMode.ProfessionalSystem;
				this.kryptonLabel1.PaletteMode = PaletteMode.ProfessionalSystem;
				this.kryptonLabel2.PaletteMode = PaletteMode.ProfessionalSystem;
				this.ComboBoxBackground.PaletteMode = PaletteMode.ProfessionalSystem;
				this.ComboBoxControl.PaletteMode = PaletteMode.ProfessionalSystem;
				return;
			case 2:
				this.btnClose.PaletteMode = PaletteMode.ProfessionalOffice2003;
				this.btnSave.PaletteMode = PaletteMode.ProfessionalOffice2003;
				this.kryptonLabel1.PaletteMode = PaletteMode.ProfessionalOffice2003;
				this.kryptonLabel2.PaletteMode = PaletteMode.ProfessionalOffice2003;
				this.ComboBoxBackground.PaletteMode = PaletteMode.ProfessionalOffice2003;
				this.ComboBoxControl.PaletteMode = PaletteMode.ProfessionalOffice2003;
				return;
			case 3:
				this.btnClose.PaletteMode = PaletteMode.Office2007Blue;
				this.btnSave.PaletteMode = PaletteMode.Office2007Blue;
				this.kryptonLabel1.PaletteMode = PaletteMode.Office2007Blue;
				this.kryptonLabel2.PaletteMode = PaletteMode.Office2007Blue;
				this.ComboBoxBackground.PaletteMode = PaletteMode.Office2007Blue;
				this.ComboBoxControl.PaletteMode = PaletteMode.Office2007Blue;
				return;
			case 4:
				this.btnClose.PaletteMode = PaletteMode.Office2007Silver;
				this.btnSave.PaletteMode = PaletteMode.Office2007Silver;
				this.kryptonLabel1.PaletteMode = PaletteMode.Office2007Silver;
				this.kryptonLabel2.PaletteMode = PaletteMode.Office2007Silver;
				this.ComboBoxBackground.PaletteMode = PaletteMode.Office2007Silver;
				this.ComboBoxControl.PaletteMode = PaletteMode.Office2007Silver;
				return;
			case 5: case 6: case 7: case 8: case 9: case 10: case 11:
			{
				// Example: "Office 2010 - Silver" is index 7, and 7 - 5 = 2 picks MorePalettes[2],
				// Office2010Silver.
				PaletteMode mode = FrmTheme.MorePalettes[this.ComboBoxControl.SelectedIndex - 5];
				this.btnClose.PaletteMode = mode;
				this.btnSave.PaletteMode = mode;
				this.kryptonLabel1.PaletteMode = mode;
				this.kryptonLabel2.PaletteMode = mode;
				this.ComboBoxBackground.PaletteMode = mode;
				this.ComboBoxControl.PaletteMode = mode;
				return;
			}
			default:
				return;
			}
		}

		private void ComboBoxBackground_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Uses the same index-to-palette mapping as the control list but restyles only the
			// panel. Each list is filled separately in InitializeComponent, so both must keep the
			// same item order.
			switch (this.ComboBoxBackground.SelectedIndex)
			{
			case 0:
				this.kryptonPanel1.PaletteMode = PaletteMode.Global;
				return;
			case 1:
				this.kryptonPanel1.PaletteMode = PaletteMode.ProfessionalSystem;
				return;
			case 2:
				this.kryptonPanel1.PaletteMode = PaletteMode.ProfessionalOffice2003;
				return;
			case 3:
				this.kryptonPanel1.PaletteMode = PaletteMode.Office2007Blue;
				return;
			case 4:
				this.kryptonPanel1.PaletteMode = PaletteMode.Office2007Silver;
				return;
			case 5: case 6: case 7: case 8: case 9: case 10: case 11:
				// Example: "Sparkle - Purple" is index 11, and 11 - 5 = 6 picks the last entry,
				// SparklePurple.
				this.kryptonPanel1.PaletteMode = FrmTheme.MorePalettes[this.ComboBoxBackground.SelectedIndex - 5];
				return;
			default:
				return;
			}
		}

		private void kryptonComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = 0;
			while (i < base.Controls.Count)
			{
				i++;
			}
		}

		/// <summary>
		/// The designer container is released only on explicit disposal. The base form then
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property setup so layout
		/// runs once at the end. The order of each list's items here is what the switch indexes in
		/// the handlers refer to.
		/// </summary>
		private void InitializeComponent()
		{
			this.kryptonPanel1 = new KryptonPanel();
			this.btnSave = new KryptonButton();
			this.ComboBoxControl = new KryptonComboBox();
			this.kryptonLabel2 = new KryptonLabel();
			this.kryptonLabel1 = new KryptonLabel();
			this.btnClose = new KryptonButton();
			this.ComboBoxBackground = new KryptonComboBox();
			this.kryptonLabel3 = new KryptonLabel();
			this.kryptonComboBox1 = new KryptonComboBox();
			((ISupportInitialize)this.kryptonPanel1).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((ISupportInitialize)this.ComboBoxControl).BeginInit();
			((ISupportInitialize)this.ComboBoxBackground).BeginInit();
			((ISupportInitialize)this.kryptonComboBox1).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.btnClose);
			this.kryptonPanel1.Controls.Add(this.btnSave);
			this.kryptonPanel1.Controls.Add(this.kryptonComboBox1);
			this.kryptonPanel1.Controls.Add(this.ComboBoxBackground);
			this.kryptonPanel1.Controls.Add(this.ComboBoxControl);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel1.Dock = DockStyle.Fill;
			this.kryptonPanel1.Location = new Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new Size(455, 349);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new Point(271, 239);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(144, 85);
			this.btnSave.TabIndex = 2;
			this.btnSave.Values.Text = "Save";
			// 
			// ComboBoxControl
			// 
			this.ComboBoxControl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxControl.DropDownWidth = 199;
			this.ComboBoxControl.Items.AddRange(new object[]
			{
				"Golbal",
				"Professional - System",
				"Professional - Office 2003",
				"Office 2007 - Blue ",
				"Office 2007 - Silver",
				"Office 2007 - Black",
				"Office 2010 - Blue",
				"Office 2010 - Silver",
				"Office 2010 - Black",
				"Sparkle - Blue ",
				"Sparkle - Orange ",
				"Sparkle - Purple "
			});
			this.ComboBoxControl.Location = new Point(216, 47);
			this.ComboBoxControl.Name = "ComboBoxControl";
			this.ComboBoxControl.Size = new Size(199, 21);
			this.ComboBoxControl.TabIndex = 1;
			this.ComboBoxControl.SelectedIndexChanged += new EventHandler(this.ComboBoxControl_SelectedIndexChanged);
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new Point(31, 94);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new Size(153, 20);
			this.kryptonLabel2.TabIndex = 0;
			this.kryptonLabel2.Values.Text = "Choose Background Color";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new Point(31, 47);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new Size(128, 20);
			this.kryptonLabel1.TabIndex = 0;
			this.kryptonLabel1.Values.Text = "Choose Control Color";
			// 
			// btnClose
			// 
			this.btnClose.Location = new Point(40, 239);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(144, 85);
			this.btnClose.TabIndex = 2;
			this.btnClose.Values.Text = "Close";
			// 
			// ComboBoxBackground
			// 
			this.ComboBoxBackground.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxBackground.DropDownWidth = 199;
			this.ComboBoxBackground.Items.AddRange(new object[]
			{
				"Golbal",
				"Professional - System",
				"Professional - Office 2003",
				"Office 2007 - Blue ",
				"Office 2007 - Silver",
				"Office 2007 - Black",
				"Office 2010 - Blue",
				"Office 2010 - Silver",
				"Office 2010 - Black",
				"Sparkle - Blue ",
				"Sparkle - Orange ",
				"Sparkle - Purple "
			});
			this.ComboBoxBackground.Location = new Point(216, 94);
			this.ComboBoxBackground.Name = "ComboBoxBackground";
			this.ComboBoxBackground.Size = new Size(199, 21);
			this.ComboBoxBackground.TabIndex = 1;
			this.ComboBoxBackground.SelectedIndexChanged += new EventHandler(this.ComboBoxBackground_SelectedIndexChanged);
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new Point(31, 143);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new Size(68, 20);
			this.kryptonLabel3.TabIndex = 0;
			this.kryptonLabel3.Values.Text = "Font Color";
			// 
			// kryptonComboBox1
			// 
			this.kryptonComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.kryptonComboBox1.DropDownWidth = 199;
			this.kryptonComboBox1.Items.AddRange(new object[]
			{
				"Golbal",
				"Professional - System",
				"Professional - Office 2003",
				"Office 2007 - Blue ",
				"Office 2007 - Silver",
				"Office 2007 - Black",
				"Office 2010 - Blue",
				"Office 2010 - Silver",
				"Office 2010 - Black",
				"Sparkle - Blue ",
				"Sparkle - Orange ",
				"Sparkle - Purple "
			});
			this.kryptonComboBox1.Location = new Point(216, 143);
			this.kryptonComboBox1.Name = "kryptonComboBox1";
			this.kryptonComboBox1.Size = new Size(199, 21);
			this.kryptonComboBox1.TabIndex = 1;
			this.kryptonComboBox1.SelectedIndexChanged += new EventHandler(this.kryptonComboBox1_SelectedIndexChanged);
			// 
			// FrmTheme
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(455, 349);
			this.Controls.Add(this.kryptonPanel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmTheme";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "FrmTheme";
			this.FormClosed += new FormClosedEventHandler(this.FrmTheme_FormClosed);
			((ISupportInitialize)this.kryptonPanel1).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((ISupportInitialize)this.ComboBoxControl).EndInit();
			((ISupportInitialize)this.ComboBoxBackground).EndInit();
			((ISupportInitialize)this.kryptonComboBox1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
