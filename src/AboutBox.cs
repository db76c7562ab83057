/*
 * Fills the three labels from its caller: edition and activation key behind fixed prefixes, and
 * the licence as ActivationForm.LicenseText formats it. OK is both the accept and the cancel
 * button, so Enter and Escape both close the box with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EMLtoHTMLConverter
{
    // The About box: shows the edition, the activation key and the licence that Form1 hands it.
    public class AboutBox : Form
    {
        private Label lblEdition;
        private Label lblActivationKey;
        private Label lblLicense;
        private Button btnOK;

        public AboutBox()
        {
            InitializeComponent();
        }

        // Shows the licence that the settings hold, if any.
        public void SetSettings(InitSetting initSetting)
        {
            // A null licence leaves the label blank, because LicenseText reads fields of its
            // argument and would throw.
            if (initSetting.lc != null)
                this.SetLicense(initSetting.lc);
        }

        public void SetActivationKey(string activationKey) => this.lblActivationKey.Text = "Activation key: " + activationKey;

        public void SetEdition(string softwareAs) => this.lblEdition.Text = "Edition: " + softwareAs;

        public void SetLicense(Lisense lc) => this.lblLicense.Text = ActivationForm.LicenseText(lc);

        private void InitializeComponent()
        {
            this.lblEdition = new Label();
            this.lblActivationKey = new Label();
            this.lblLicense = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblEdition
            // 
            this.lblEdition.AutoSize = true;
            this.lblEdition.Location = new Point(12, 12);
            this.lblEdition.Name = "lblEdition";
            // 
            // lblActivationKey
            // 
            this.lblActivationKey.AutoSize = true;
            this.lblActivationKey.Location = new Point(12, 32);
            this.lblActivationKey.Name = "lblActivationKey";
            // 
            // lblLicense
            // 
            this.lblLicense.Location = new Point(12, 56);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new Size(360, 100);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(282, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(384, 203);
            this.Controls.Add(this.lblEdition);
            this.Controls.Add(this.lblActivationKey);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
