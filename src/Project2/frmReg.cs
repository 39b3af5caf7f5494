/*
 * A small Windows Forms window with four check boxes and two buttons. Register runs regsvr32,
 * hidden, for each ticked component name, then shows a message, and Close shuts the window. A
 * static default instance, DefInstance, is shared across the program. The constructor fills it in
 * when the form is built through DefInstance, or when this class holds the assembly's entry point,
 * which is the case for the form started by Main.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Scripting;

namespace Project2
{
    class frmReg : System.Windows.Forms.Form
    {

        #region Default Instance

        /// <summary>
        /// Shared default form. It stays null until DefInstance is first read or the start-up form
        /// is constructed.
        /// </summary>
        private static frmReg m_vb6FormDefInstance;
        /// <summary>
        /// Set only while the DefInstance getter runs the constructor, so that constructor knows to
        /// adopt itself as the default.
        /// </summary>
        private static bool m_InitializingDefInstance;
        public static frmReg DefInstance
        {
            get
            {
                // A closed and disposed form cannot be shown again, so a disposed default is
                // replaced by a fresh one, the same as a missing one.
                if (m_vb6FormDefInstance is null || m_vb6FormDefInstance.IsDisposed)
                {
                    // The flag must be raised before construction. Without it, a frmReg that is
                    // not the entry-point type would skip self-registration in the constructor;
                    // the assignment below covers that anyway.
                    m_InitializingDefInstance = true;
                    m_vb6FormDefInstance = new frmReg();
                    m_InitializingDefInstance = false;
                }
                return m_vb6FormDefInstance;
            }
            set
            {
                // Setting null makes the next read build a new form.
                m_vb6FormDefInstance = value;
            }
        }

        #endregion
        [STAThread]
        public static void Main()
        {
            // Trace: the default is null and the flag is false, and EntryPoint's declaring type is
            // frmReg, so this first instance becomes DefInstance.
            Application.Run(new frmReg());
        }

        public frmReg()
        {
            // Only the first form to qualify becomes the default; later instances leave it alone.
            if (m_vb6FormDefInstance is null)
            {
                if (m_InitializingDefInstance)
                    m_vb6FormDefInstance = this;
                else
                {
                    try
                    {
                        // For the start-up form, the first instance created is the default instance.
                        if (ReferenceEquals(Assembly.GetExecutingAssembly().EntryPoint.DeclaringType, GetType()))
                            m_vb6FormDefInstance = this;
                    }
                    catch (Exception ex)
                    {
                        // Records and then clears the VB error state, so any exception from the
                        // entry-point lookup is swallowed and the form simply is not made the
                        // default.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }

            // Runs after the default-instance check. It assigns the controls through the
            // properties, which is where the Click handlers get attached.
            InitializeComponent();
        }




        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                // The container owns ToolTip1, which was created with it, so disposing the
                // container also releases the tooltip.
                if (components is object)
                    components.Dispose();
            }

            base.Dispose(Disposing);
        }


        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Button _Command2;

        /// <summary>
        /// Button with no name shown to users; InitializeComponent gives it the caption Close.
        /// </summary>
        public virtual System.Windows.Forms.Button Command2
        {
            get
            {
                return _Command2;
            }

            // Synchronized locks on this form for the whole setter, so swapping the button and
            // rewiring its handler happen as one step.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Command2 is object)
                {
                    // Detaching from the old button first means a replaced button no longer
                    // triggers Command2_Click. Assigning the same button twice still leaves
                    // exactly one handler.
                    _Command2.Click -= Command2_Click;
                }

                _Command2 = value;
                if (_Command2 is object)
                {
                    _Command2.Click += Command2_Click;
                }
            }
        }

        private System.Windows.Forms.Label _Label1;

        private System.Windows.Forms.Button _Command1;

        public virtual System.Windows.Forms.Button Command1
        {
            get
            {
                return _Command1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Command1 is object)
                {
                    _Command1.Click -= Command1_Click;
                }

                _Command1 = value;
                if (_Command1 is object)
                {
                    _Command1.Click += Command1_Click;
                }
            }
        }

        private System.Windows.Forms.CheckBox _Check4;

        /// <summary>
        /// The check boxes have no handlers, so their setters only store the control; their state
        /// is read when Register is clicked.
        /// </summary>
        public virtual System.Windows.Forms.CheckBox Check4
        {
            get
            {
                return _Check4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Check4 = value;
            }
        }

        private System.Windows.Forms.CheckBox _Check1;

        private System.Windows.Forms.CheckBox _Check2;

        private System.Windows.Forms.CheckBox _Check3;

        public virtual System.Windows.Forms.CheckBox Check3
        {
            get
            {
                return _Check3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Check3 = value;
            }
        }

        public virtual System.Windows.Forms.CheckBox Check2
        {
            get
            {
                return _Check2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Check2 = value;
            }
        }

        public virtual System.Windows.Forms.CheckBox Check1
        {
            get
            {
                return _Check1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Check1 = value;
            }
        }

        public virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            ToolTip1.Active = true;
            Command2 = new System.Windows.Forms.Button();
            Command1 = new System.Windows.Forms.Button();
            Check4 = new System.Windows.Forms.CheckBox();
            Check3 = new System.Windows.Forms.CheckBox();
            Check2 = new System.Windows.Forms.CheckBox();
            Check1 = new System.Windows.Forms.CheckBox();
            Label1 = new System.Windows.Forms.Label();
            Text = "Register COM components";
            ClientSize = new System.Drawing.Size(288, 177);
            Location = new System.Drawing.Point(4, 23);
            StartPosition = FormStartPosition.WindowsDefaultLocation;
            Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            BackColor = System.Drawing.SystemColors.Control;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            ControlBox = true;
            Enabled = true;
            KeyPreview = false;
            MaximizeBox = true;
            MinimizeBox = true;
            Cursor = System.Windows.Forms.Cursors.Default;
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            ShowInTaskbar = true;
            HelpButton = false;
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            Name = "frmReg";
            Command2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Command2.Text = "Close";
            Command2.Size = new System.Drawing.Size(105, 33);
            Command2.Location = new System.Drawing.Point(160, 128);
            Command2.TabIndex = 6;
            Command2.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Command2.BackColor = System.Drawing.SystemColors.Control;
            Command2.CausesValidation = true;
            Command2.Enabled = true;
            Command2.ForeColor = System.Drawing.SystemColors.ControlText;
            Command2.Cursor = System.Windows.Forms.Cursors.Default;
            Command2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Command2.TabStop = true;
            Command2.Name = "Command2";
            Command1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Command1.Text = "Register";
            Command1.Size = new System.Drawing.Size(105, 33);
            Command1.Location = new System.Drawing.Point(160, 88);
            Command1.TabIndex = 5;
            Command1.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Command1.BackColor = System.Drawing.SystemColors.Control;
            Command1.CausesValidation = true;
            Command1.Enabled = true;
            Command1.ForeColor = System.Drawing.SystemColors.ControlText;
            Command1.Cursor = System.Windows.Forms.Cursors.Default;
            Command1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Command1.TabStop = true;
            Command1.Name = "Command1";
            Check4.Text = "scrrun.dll";
            Check4.Size = new System.Drawing.Size(97, 17);
            Check4.Location = new System.Drawing.Point(32, 144);
            Check4.TabIndex = 3;
            Check4.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Check4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Check4.BackColor = System.Drawing.SystemColors.Control;
            Check4.CausesValidation = true;
            Check4.Enabled = true;
            Check4.ForeColor = System.Drawing.SystemColors.ControlText;
            Check4.Cursor = System.Windows.Forms.Cursors.Default;
            Check4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Check4.Appearance = System.Windows.Forms.Appearance.Normal;
            Check4.TabStop = true;
            Check4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Check4.Visible = true;
            Check4.Name = "Check4";
            Check3.Text = "comdlg32.ocx";
            Check3.Size = new System.Drawing.Size(97, 17);
            Check3.Location = new System.Drawing.Point(32, 112);
            Check3.TabIndex = 2;
            Check3.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Check3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Check3.BackColor = System.Drawing.SystemColors.Control;
            Check3.CausesValidation = true;
            Check3.Enabled = true;
            Check3.ForeColor = System.Drawing.SystemColors.ControlText;
            Check3.Cursor = System.Windows.Forms.Cursors.Default;
            Check3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Check3.Appearance = System.Windows.Forms.Appearance.Normal;
            Check3.TabStop = true;
            Check3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Check3.Visible = true;
            Check3.Name = "Check3";
            Check2.Text = "mscomct2.ocx";
            Check2.Size = new System.Drawing.Size(97, 17);
            Check2.Location = new System.Drawing.Point(32, 80);
            Check2.TabIndex = 1;
            Check2.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Check2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Check2.BackColor = System.Drawing.SystemColors.Control;
            Check2.CausesValidation = true;
            Check2.Enabled = true;
            Check2.ForeColor = System.Drawing.SystemColors.ControlText;
            Check2.Cursor = System.Windows.Forms.Cursors.Default;
            Check2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Check2.Appearance = System.Windows.Forms.Appearance.Normal;
            Check2.TabStop = true;
            Check2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Check2.Visible = true;
            Check2.Name = "Check2";
            Check1.Text = "mscomctl.ocx";
            Check1.Size = new System.Drawing.Size(105, 17);
            Check1.Location = new System.Drawing.Point(32, 48);
            Check1.TabIndex = 0;
            Check1.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Check1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Check1.BackColor = System.Drawing.SystemColors.Control;
            Check1.CausesValidation = true;
            Check1.Enabled = true;
            Check1.ForeColor = System.Drawing.SystemColors.ControlText;
            Check1.Cursor = System.Windows.Forms.Cursors.Default;
            Check1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Check1.Appearance = System.Windows.Forms.Appearance.Normal;
            Check1.TabStop = true;
            Check1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Check1.Visible = true;
            Check1.Name = "Check1";
            Label1.Text = "Register COM components:";
            Label1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Size = new System.Drawing.Size(209, 17);
            Label1.Location = new System.Drawing.Point(16, 16);
            Label1.TabIndex = 4;
            Label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.Enabled = true;
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label1.UseMnemonic = true;
            Label1.Visible = true;
            Label1.AutoSize = false;
            Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Label1.Name = "Label1";
            Controls.Add(Command2);
            Controls.Add(Command1);
            Controls.Add(Check4);
            Controls.Add(Check3);
            Controls.Add(Check2);
            Controls.Add(Check1);
            Controls.Add(Label1);
        }

        /// <summary>
        /// Register button handler. It checks the boxes in order, Check1 to Check4, and each ticked
        /// box starts one hidden regsvr32 process with that component's file name. Ticking all four
        /// starts four processes.
        /// </summary>
        private void Command1_Click(object eventSender, EventArgs eventArgs)
        {
            var fso = new FileSystemObject();
            // ===================
            // mscomctl.ocx
            // ===================
            if (Check1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                // Each click runs regsvr32 for the ticked components only: a box left unticked
                // leaves its component as it is.
                Interaction.Shell("regsvr32 mscomctl.ocx", AppWinStyle.Hide);
            }

            // ===================
            // mscomct2.ocx
            // ===================
            if (Check2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                Interaction.Shell("regsvr32 mscomct2.ocx", AppWinStyle.Hide);
            }

            // ===================
            // comdlg32.ocx
            // ===================
            if (Check3.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                Interaction.Shell("regsvr32 comdlg32.ocx", AppWinStyle.Hide);
            }

            // ===================
            // scrrun.dll
            // ===================
            if (Check4.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                Interaction.Shell("regsvr32 scrrun.dll", AppWinStyle.Hide);
            }
            // Shell is called without waiting, so the regsvr32 processes run on their own and
            // this message does not wait for any of them to finish. It shows the same text whether
            // the boxes were ticked or not.
            Interaction.MsgBox("The COM components have been installed.", MsgBoxStyle.OkOnly);
        }

        private void Command2_Click(object eventSender, EventArgs eventArgs)
        {
            // When this form is the one passed to Application.Run in Main, closing it ends the
            // message loop and with it the application.
            Close();
        }
    }
}
