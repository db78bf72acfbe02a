namespace A
{
    using SeriousBit.Licensing;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The licence dialog (toolbar T10 and the Help menu). It shows whether this copy is licensed
    /// and takes a licence key, which is stored only when ZH accepts it.
    /// </summary>
    public class E : Form
    {
        /// <summary>The professional edition's wording is in use.</summary>
        public static bool IsPro;

        /// <summary>Name of the setting that holds the licence key.</summary>
        public static readonly string EH = "LicKey";

        /// <summary>Name of the setting that holds the activation key.</summary>
        public static readonly string UH = "ActKey";

        /// <summary>The serials manager that checks the keys; MainWindow sets it before showing the dialog.</summary>
        public SerialsManager ZH;

        private Label statusLabel;
        private Label keyLabel;
        private TextBox keyBox;
        private Button okButton;
        private Button cancelButton;

        public E()
        {
            this.statusLabel = new Label();
            this.keyLabel = new Label();
            this.keyBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.statusLabel.Location = new Point(12, 12);
            this.statusLabel.Size = new Size(360, 20);
            this.keyLabel.Location = new Point(12, 44);
            this.keyLabel.Size = new Size(360, 16);
            this.keyLabel.Text = French ? "Clé de licence" : "Licence key";
            this.keyBox.Location = new Point(12, 64);
            this.keyBox.Size = new Size(360, 20);
            this.okButton.Location = new Point(216, 100);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.OkClick);
            this.cancelButton.Location = new Point(297, 100);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = French ? "Annuler" : "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 135);
            this.Controls.AddRange(new Control[] { this.statusLabel, this.keyLabel, this.keyBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.Load += new EventHandler(this.ShowStatus);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static bool French
        {
            get { return TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH; }
        }

        private void ShowStatus(object sender, EventArgs e)
        {
            bool licensed = (this.ZH != null) && ApplicationStorage.DH(this.ZH, false);
            if (French)
            {
                this.statusLabel.Text = licensed ? "Copie sous licence" : "Copie sans licence";
            }
            else
            {
                this.statusLabel.Text = licensed ? "Licensed copy" : "Unlicensed copy";
            }
        }

        private void OkClick(object sender, EventArgs e)
        {
            string key = this.keyBox.Text.Trim();
            if ((this.ZH == null) || (key.Length == 0) || !this.ZH.IsValid(key))
            {
                MessageBox.Show(this, French ? "Cette clé n'est pas valide." : "This key is not valid.", IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ApplicationStorage.VH(ApplicationStorage.LicKey, key);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
