/*
 * On load the dialog shows lc's fields through LicenseText and puts lc's stored key in the text
 * box. Activate trims the typed key, keeps it in lc, passes it to the owner's SaveLicenseKey and
 * closes. The owner must be a Form1, set before the dialog opens, because the click handler casts
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMLtoHTMLConverter
{
    // Shows the current licence and stores a licence key where Form1's activation check reads it.
    public class ActivationForm : Form
    {
        public Lisense lc;

        private Label lblLicense;
        private Label lblKey;
        private TextBox txtKey;
        private Button btnActivate;

        public ActivationForm()
        {
            this.lc = new Lisense();
            InitializeComponent();
        }

        internal static string LicenseText(Lisense lc)
        {
            // A null field prints as nothing after its prefix, since string concatenation treats
            // null as empty.
            return "Product: " + lc.Product + "\r\nPlan: " + lc.Plan + "\r\nE-mail: " + lc.email_id + "\r\nSerial number: " + lc.serial_no
                + "\r\nStart date: " + lc.start_date + "\r\nExpiry date: " + lc.expire_date + "\r\nStatus: " + lc.STATUS;
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            this.lblLicense.Text = LicenseText(this.lc);
            this.txtKey.Text = this.lc.OffLineKey;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            this.lc.OffLineKey = this.txtKey.Text.Trim();
            ((Form1)this.Owner).SaveLicenseKey(this.lc.OffLineKey);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblLicense = new Label();
            this.lblKey = new Label();
            this.txtKey = new TextBox();
            this.btnActivate = new Button();
            this.SuspendLayout();
            // 
            // lblLicense
            // 
            this.lblLicense.Location = new Point(12, 12);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new Size(360, 100);
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new Point(12, 120);
            this.lblKey.Name = "lblKey";
            this.lblKey.Text = "Licence key:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new Point(12, 138);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(360, 20);
            this.txtKey.TabIndex = 0;
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new Point(282, 170);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(90, 27);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // ActivationForm
            // 
            this.AcceptButton = this.btnActivate;
            this.ClientSize = new Size(384, 209);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnActivate);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationForm";
            this.Text = "Activate";
            this.Load += new EventHandler(this.ActivationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
