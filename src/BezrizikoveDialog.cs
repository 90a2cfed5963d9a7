/*
 * Dialog that creates or edits one risk-free asset through its Akcie property. Load copies the
 * name and the yield, shown as a percentage, into the controls. FormClosing keeps the dialog open
 * while the name is empty. Unless the result is Cancel, FormClosed writes back the name, the yield
 * divided by 100 and a risk of 0, creating a new Akcie when none was given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeoriePortfolia
{
    public class BezrizikoveDialog : System.Windows.Forms.Form
    {
        private Label label1;
        private TextBox textBoxNazev;
        private Label label2;
        private Button buttonOK;
        private Button buttonStorno;
        private NumericUpDown numericUpDown1;
        /// <summary>
        /// Backing field of Akcie; null means a new asset is being entered.
        /// </summary>
        private Akcie a;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBoxNazev = new TextBox();
            this.label2 = new Label();
            this.buttonOK = new Button();
            this.buttonStorno = new Button();
            this.numericUpDown1 = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název bezrizikového aktiva:";
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Location = new System.Drawing.Point(163, 17);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Size = new System.Drawing.Size(122, 20);
            this.textBoxNazev.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Výnos bezrizikového aktiva v %:";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(15, 91);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(122, 27);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(159, 91);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(126, 27);
            this.buttonStorno.TabIndex = 7;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Location = new System.Drawing.Point(202, 56);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(83, 20);
            this.numericUpDown1.TabIndex = 8;
            // 
            // BezrizikoveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 132);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BezrizikoveDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidání bezrizikového aktiva";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BezrizikoveDialog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BezrizikoveDialog_FormClosed);
            this.Load += new System.EventHandler(this.BezrizikoveDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Akcie Akcie
        {
            get { return this.a; }
            set { this.a = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public BezrizikoveDialog()
        {
            InitializeComponent();
            // Caps the name box at the same length limit the Akcie type declares.
            textBoxNazev.MaxLength = Akcie.MaxNazevAkcie;
        }

        private void BezrizikoveDialog_Load(System.Object sender, System.EventArgs e)
        {
            if (this.Akcie == null)
            {
                textBoxNazev.Clear();
                numericUpDown1.Value = 0;
            }
            else
            {
                textBoxNazev.Text = this.Akcie.NazevAkcie;
                // The stored yield is a fraction shown as a percentage, so 0.035 becomes 3.50. A
                // value outside the spinner's Minimum–Maximum range makes this assignment throw.
                numericUpDown1.Value = (Convert.ToDecimal(this.Akcie.VynosAkcie) * 100);
            }

        }

        private void BezrizikoveDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                if (this.Akcie == null) this.Akcie = new Akcie();

                this.Akcie.NazevAkcie = textBoxNazev.Text;
                this.Akcie.VynosAkcie = Convert.ToDouble(numericUpDown1.Value) / 100;
                // Zero risk is the same test PortfolioExp.DejIndexBez uses to pick out the
                // risk-free asset.
                this.Akcie.RizikoAkcie = 0;
            }
        }

        private void ChyboveHlaseni(string text, System.Windows.Forms.Control control)
        {
            System.Windows.Forms.MessageBox.Show(text, "chyba",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            control.Focus();
        }

        private void BezrizikoveDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel && e.Cancel == false)
            {
                // Cancel is raised first and cleared only when the name passes, so an empty name
                // leaves the dialog open with focus on the name box.
                e.Cancel = true;

                if (string.IsNullOrEmpty(textBoxNazev.Text))
                {
                    ChyboveHlaseni("Nebyl vyplněn název!", textBoxNazev);
                }
                else
                    e.Cancel = false;

            }
        }
    }
}
