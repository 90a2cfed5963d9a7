/*
 * Collects one expert-method stock in a modal form and writes it into an AkcieExpert. Load fills
 * the boxes from Akcie when one is set. FormClosing checks the name, initial price and scenario
 * lines, parses them into cena and odhady, and keeps the form open on the first error. FormClosed
 * then copies those fields into Akcie, creating it if needed, and has it compute its return and
 * risk.
 */
using System;
using System.Collections;

namespace TeoriePortfolia
{
    /// <summary>
    /// Dialog for entering or editing a stock of the expert method: a name, the initial price and
    /// the scenarios, one a line "price;p1;…;pk". Set Akcie before showing the dialog to edit a
    /// stock. If Akcie is null, a new one is created on OK.
    /// </summary>
    public class ExpertDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNazev;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCena;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxOdhady;
        private System.Windows.Forms.Button buttonVlozit;
        private System.Windows.Forms.Button buttonStorno;
        private AkcieExpert akcie;
        /// <summary>
        /// Together with odhady, this is filled by FormClosing and read by FormClosed; it holds
        /// nothing meaningful while the form is open.
        /// </summary>
        private double cena;
        private Matice odhady;

        private System.ComponentModel.IContainer components = null;

        public ExpertDialog()
        {
            this.InitializeComponent();
            // Limits typing in the name box to the length AkcieExpert allows.
            textBoxNazev.MaxLength = AkcieExpert.MaxNazevAkcie;
        }

        public AkcieExpert Akcie
        {
            get { return this.akcie; }
            set { this.akcie = value; }
        }

        /// <summary>
        /// Shows the error, then moves focus to the box at fault so the user can correct it while
        /// the form stays open.
        /// </summary>
        private void ChyboveHlaseni(string text, System.Windows.Forms.Control control)
        {
            System.Windows.Forms.MessageBox.Show(text, "chyba",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            control.Focus();
        }

        private void ExpertDialog_Load(object sender, EventArgs e)
        {
            if (this.Akcie == null)
            {
                // Only the name is cleared for a new stock; the price and scenario boxes keep
                // whatever they already hold.
                textBoxNazev.Clear();
            }
            else
            {
                textBoxNazev.Text = this.Akcie.NazevAkcie;
                textBoxCena.Text = this.Akcie.PocatecniCena.ToString();
                // The scenarios come back as text, so an edited stock is parsed again from the box
                // on OK.
                textBoxOdhady.Text = this.Akcie.VypisOdhadu();
            }
        }

        /// <summary>
        /// As in HistDialog, e.Cancel is set first and cleared only when every box is read. The
        /// price and the scenarios are parsed here into cena and odhady, which FormClosed stores.
        /// </summary>
        private void ExpertDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Storno carries DialogResult.Cancel and skips every check; a close already cancelled
            // elsewhere is left alone.
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel && e.Cancel == false)
            {
                // Cancel stays set on every early return below, so any failed check leaves the
                // form open.
                e.Cancel = true;

                if (string.IsNullOrEmpty(textBoxNazev.Text))
                {
                    ChyboveHlaseni("Nebyl vyplněn název akcie!", textBoxNazev);
                    return;
                }
                if (string.IsNullOrEmpty(textBoxCena.Text))
                {
                    ChyboveHlaseni("Nebyla vyplněna počáteční cena akcie!", textBoxCena);
                    return;
                }
                // Parsed with the current culture, so "6,5" is read as a number only where the
                // comma is the decimal separator.
                if (!double.TryParse(textBoxCena.Text, out cena))
                {
                    ChyboveHlaseni("Počáteční cena akcie musí být číslo!", textBoxCena);
                    return;
                }

                // Blank lines are skipped; every other line is one scenario.
                ArrayList radky = new ArrayList();
                foreach (string radek in textBoxOdhady.Lines)
                    if (radek.Trim() != "")
                        radky.Add(radek.Split(new char[] { ';' }));
                // Also reached when the box holds only whitespace lines.
                if (radky.Count == 0)
                {
                    ChyboveHlaseni("Nebyly vyplněny odhady akcie!", textBoxOdhady);
                    return;
                }

                // The first line fixes the width: "4;0,3" gives 2, a price and one probability.
                int sloupce = ((string[])radky[0]).Length;
                Matice m = new Matice(radky.Count, sloupce);
                for (int i = 0; i < radky.Count; i++)
                {
                    string[] slova = (string[])radky[i];
                    // Also rejects a first line with no semicolon; with "4;0,3" then "6", the
                    // second row fails here because 1 ≠ 2.
                    if (slova.Length != sloupce || sloupce < 2)
                    {
                        ChyboveHlaseni("Každý odhad musí mít cenu a stejný počet pravděpodobností!", textBoxOdhady);
                        return;
                    }
                    for (int k = 0; k < sloupce; k++)
                    {
                        double hodnota;
                        // Fields are not trimmed, but TryParse's default style allows leading and
                        // trailing spaces; "4;x" stops here.
                        if (!double.TryParse(slova[k], out hodnota))
                        {
                            ChyboveHlaseni("Cena i pravděpodobnost musí být číslo!", textBoxOdhady);
                            return;
                        }
                        m[i, k] = hodnota;
                    }
                }

                odhady = m;
                // Reached only when every row parsed, so FormClosed can rely on cena and odhady.
                e.Cancel = false;
            }
        }

        private void ExpertDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A non-cancel result means FormClosing passed every check, since a failed check keeps
            // the form from closing.
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                // An existing Akcie is updated in place, so the caller's object changes too.
                if (this.Akcie == null) this.Akcie = new AkcieExpert();

                this.Akcie.NazevAkcie = textBoxNazev.Text;
                this.Akcie.PocatecniCena = cena;
                // One column is the price and the rest are probabilities: three rows of "price;p"
                // give 2 columns, so one expert.
                this.Akcie.PocetExpertu = odhady.Sloupce - 1;
                this.Akcie.MaticeOdhadu = odhady;

                // Called only after the name, price, count and matrix are all assigned.
                this.Akcie.SpoctiVynosExp();
                this.Akcie.SpoctiRizikoExp();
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

        /// <summary>
        /// The two buttons close the form only through their DialogResult values. The scenario box
        /// is multiline and accepts Enter, so each scenario can go on its own line.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCena = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxOdhady = new System.Windows.Forms.TextBox();
            this.buttonVlozit = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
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
            this.textBoxNazev.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Počáteční cena:";
            // 
            // textBoxCena
            // 
            this.textBoxCena.Location = new System.Drawing.Point(121, 44);
            this.textBoxCena.Name = "textBoxCena";
            this.textBoxCena.Size = new System.Drawing.Size(147, 20);
            this.textBoxCena.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(248, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Odhady na řádcích: cena; pravděpodobnosti expertů";
            // 
            // textBoxOdhady
            // 
            this.textBoxOdhady.AcceptsReturn = true;
            this.textBoxOdhady.Location = new System.Drawing.Point(20, 89);
            this.textBoxOdhady.Multiline = true;
            this.textBoxOdhady.Name = "textBoxOdhady";
            this.textBoxOdhady.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOdhady.Size = new System.Drawing.Size(248, 100);
            this.textBoxOdhady.TabIndex = 5;
            // 
            // buttonVlozit
            // 
            this.buttonVlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonVlozit.Location = new System.Drawing.Point(20, 205);
            this.buttonVlozit.Name = "buttonVlozit";
            this.buttonVlozit.Size = new System.Drawing.Size(121, 26);
            this.buttonVlozit.TabIndex = 6;
            this.buttonVlozit.Text = "Vložit";
            this.buttonVlozit.UseVisualStyleBackColor = true;
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Location = new System.Drawing.Point(147, 205);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(122, 26);
            this.buttonStorno.TabIndex = 7;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // ExpertDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 247);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonVlozit);
            this.Controls.Add(this.textBoxOdhady);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCena);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ExpertDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidání / úprava akcie expertní metody";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpertDialog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExpertDialog_FormClosed);
            this.Load += new System.EventHandler(this.ExpertDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
