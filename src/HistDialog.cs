/*
 * Dialog that creates or edits a stock from its price history, typed as one semicolon-separated
 * line. Load fills the name and, for an existing Akcie, the price text from VypisCen. FormClosing
 * keeps the dialog open until the name and prices are filled and every piece converts to a number.
 * Unless cancelled, FormClosed stores the name and the split price strings in SeznamCen, then
 * calls SpoctiVynosHist and SpoctiRizikoHist on the Akcie, creating one if none was given.
 */
using System;
using System.Collections;
using System.Linq;
using Microsoft.SolverFoundation.Services;

namespace TeoriePortfolia
{
    public class HistDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNazev;
        private System.Windows.Forms.Button buttonVlozit;
        private System.Windows.Forms.Button buttonStorno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCeny;
        private Akcie akcie;

        private System.ComponentModel.IContainer components = null;

        public HistDialog()
        {
            this.InitializeComponent();
            textBoxNazev.MaxLength = Akcie.MaxNazevAkcie;
        }

        public Akcie Akcie
        {
            get { return this.akcie; }
            set { this.akcie = value; }

        }

        private void ChyboveHlaseni(string text, System.Windows.Forms.Control control)
        {
            System.Windows.Forms.MessageBox.Show(text, "chyba",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            control.Focus();
        }



        private void HistDialog_Load(object sender, EventArgs e)
        {
            if (this.Akcie == null)
            {
                // Only the name is cleared; the price box keeps whatever text it had.
                textBoxNazev.Clear();
            }
            else
            {
                textBoxNazev.Text = this.Akcie.NazevAkcie;
                textBoxCeny.Text = this.Akcie.VypisCen();
            }
        }

 

        private void HistDialog_FormClosing_1(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
           
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel && e.Cancel == false)
            {
                // Cancel stays true unless every check passes, so any failing check returns with
                // the dialog still open.
                e.Cancel = true;


                if (string.IsNullOrEmpty(textBoxNazev.Text))
                {
                    ChyboveHlaseni("Nebyl vyplněn název akcie!", textBoxNazev);
                }
                else if (string.IsNullOrEmpty(textBoxCeny.Text))
                {
                    ChyboveHlaseni("Nebyly vyplněny změny cen akcie!", textBoxCeny);
                }
                else
                {
                    
                    string[] delimitery = { ";" };

                    string[] slova;
                    
                    // StringSplitOptions.None keeps empty pieces, so a trailing or doubled
                    // semicolon, as in "10;12;", yields an empty string that fails the number
                    // check below.
                    slova = textBoxCeny.Text.Split(delimitery, StringSplitOptions.None);

                    double vce;

                    for (int i = 0; i < slova.Count(); i++)
                    {
                        try
                        {
                            vce = Convert.ToDouble(slova[i]);

                   

                        }
                        catch
                        {
                            ChyboveHlaseni("Cena akcie musí být číslo!", textBoxCeny);
                            return;
                        }
                    }
  
                    e.Cancel = false;

                }

            }
        }

        private void HistDialog_FormClosed_1(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                if (this.Akcie == null) this.Akcie = new Akcie();

                this.Akcie.NazevAkcie = textBoxNazev.Text;
                
                string[] delimitery = { ";" };

                string[] slova;
                

                slova = textBoxCeny.Text.Split(delimitery, StringSplitOptions.None);

                // The prices are stored as the split strings, not as numbers, in the order they
                // were typed.
                this.Akcie.SeznamCen = new System.Collections.ArrayList(slova);

                // Both calculations run only after the new name and price list are set on the
                // Akcie.
                this.Akcie.SpoctiVynosHist();


                this.Akcie.SpoctiRizikoHist();

            }
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.buttonVlozit = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCeny = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název:";
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Location = new System.Drawing.Point(121, 18);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Size = new System.Drawing.Size(147, 20);
            this.textBoxNazev.TabIndex = 4;
            // 
            // buttonVlozit
            // 
            this.buttonVlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonVlozit.Location = new System.Drawing.Point(20, 96);
            this.buttonVlozit.Name = "buttonVlozit";
            this.buttonVlozit.Size = new System.Drawing.Size(121, 26);
            this.buttonVlozit.TabIndex = 6;
            this.buttonVlozit.Text = "Vložit";
            this.buttonVlozit.UseVisualStyleBackColor = true;
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(147, 96);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(122, 26);
            this.buttonStorno.TabIndex = 7;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Ceny oddělené \";\"";
            // 
            // textBoxCeny
            // 
            this.textBoxCeny.Location = new System.Drawing.Point(20, 60);
            this.textBoxCeny.Multiline = true;
            this.textBoxCeny.Name = "textBoxCeny";
            this.textBoxCeny.Size = new System.Drawing.Size(248, 20);
            this.textBoxCeny.TabIndex = 12;
            // 
            // HistDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 138);
            this.Controls.Add(this.textBoxCeny);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonVlozit);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HistDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidání / úprava akcie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistDialog_FormClosing_1);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HistDialog_FormClosed_1);
            this.Load += new System.EventHandler(this.HistDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }


}
