using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Shown by the main board when licenseTable is bound to another machine. It only says so:
    /// it has no key field and no button, and closing it leaves the main board's menu disabled.
    /// </summary>
    public partial class FrmLicense : KryptonForm
    {
        public FrmLicense(Form callingForm)
        {
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.Text = "الترخيص";
                this.kryptonLabel1.Values.Text = "هذه النسخة مرخصة لجهاز آخر ولا تعمل على هذا الجهاز";
            }
            if (General.Language == "en-US")
            {
                this.Text = "License";
                this.kryptonLabel1.Values.Text = "This copy is licensed to another machine and does not run on this one";
            }
        }
    }
}
