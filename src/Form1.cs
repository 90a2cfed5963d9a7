/*
 * Main window of a two-part portfolio tool: a historical method that works from price series and
 * an expert method that works from expert price estimates. Each part keeps a list of candidate
 * stocks and a portfolio object, and each list view row is tied to a data entry by its index.
 * Handlers that add, remove or move stocks therefore change the data object and the list view at
 * the same position, in the same order. Each portfolio also has a weight list, seznamVah, shown
 * row by row in its own list view and aligned with the portfolio rows. The calculate buttons take
 * one of three modes from the checked radio button: solve weights for a target return, solve
 * weights for a target risk, or compute return and risk from weights entered by hand. They then
 * redraw the weight view and the covariance and correlation grids.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;



namespace TeoriePortfolia
{
    public partial class Form1 : Form
    {
        //seznam všech akcií
        private SeznamAkcii sznAkcii = new SeznamAkcii();
        //portfolio akcií
        private PortfolioH portfolio = new PortfolioH();
        //portfolio akcií expertní metody
        private PortfolioExp portfolioExp = new PortfolioExp();
        //seznam všech akcií
        private SeznamAkciiExp sznAkcieExp = new SeznamAkciiExp();
        // načítání ze souborů 
        string radek = string.Empty;


        /// <summary>
        /// The two groups of radio buttons sit in different containers (the form itself and
        /// panel1), so checking one in each group does not uncheck the other.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Setting Checked here raises the CheckedChanged handlers further down, so at start-up
            // only the weight spinners can be typed into and the calculate buttons run in weights
            // mode.
            radioButtonVahy.Checked = true;
            radioButtonVahyExp.Checked = true;
        }

        //nastaví jednu akcii do listview
        private void NastavAkcie(Akcie akcie,
            ListViewItem lvi)
        {
            // Return and risk are stored as fractions and shown as percentages, so a stored 0.12
            // appears as about 12; the text comes from the default double formatting of the
            // current culture.
            lvi.SubItems[0].Text = akcie.NazevAkcie;
            lvi.SubItems[1].Text = (akcie.VynosAkcie * 100).ToString();
            lvi.SubItems[2].Text = (akcie.RizikoAkcie * 100).ToString();
        }

        //Zadání akcie
        private void buttonPridat_Click(object sender, EventArgs e)
        {
            // HistDialog supplies a finished Akcie. It is appended to sznAkcii and its row is
            // appended to listViewAkcie, so both grow at the end and the new entry keeps the same
            // index in each.
            using (HistDialog dialog = new HistDialog())
            {//výpočet výnosu a rizika díky historii cen probíhá v formu HistDialog
                //načtení výnosu, rizika a zapsání ceny.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    //pridání do seznamu 
                    sznAkcii.Pridej(dialog.Akcie);
                    //nová položka listview pro akcie
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    //nastavení akcie
                    NastavAkcie(dialog.Akcie, lvi);
                    //přidání do seznamu
                    listViewAkcie.Items.Add(lvi);
                }
            }
        }

        //odebrání akcie
        private void buttonVymazat_Click(object sender, EventArgs e)
        {
            //musí být vybrána alespoň jedna položka v listview
            if (listViewAkcie.SelectedIndices.Count == 0)
            {
                //pokud není vybrána žádná položka
                MessageBox.Show("Není vybrána žádná akcie na smazání.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before BeginUpdate means the list view is never left in update mode
                // when nothing is selected.
                return;
            }

            //musí se zaktualizovat pomocí begin a end UPDATE
            listViewAkcie.BeginUpdate();

            try
            {//pokud je něco vybráno:
                // SelectedIndices is read again on every pass because removing a row shifts the
                // later rows up and drops the removed row from the selection. For example, with
                // rows 1 and 3 selected, row 1 is removed first and the former row 3 becomes index
                // 2, which is now SelectedIndices[0]. The data entry is removed before the row,
                // using the same index, so sznAkcii stays aligned with the view.
                while (listViewAkcie.SelectedIndices.Count > 0)
                {
                    //vymaže se akcie ze seznamu 
                    sznAkcii.Vymaz(listViewAkcie.SelectedIndices[0]);
                    //vymaže se akcie z listview 
                    listViewAkcie.Items.RemoveAt(listViewAkcie.SelectedIndices[0]);
                }
            }
            finally
            {//aktualizace
                // Placed in finally so the view is redrawn even if Vymaz throws partway through a
                // multi-row delete.
                listViewAkcie.EndUpdate();
            }
        }

        //úprava akcie
        private void buttonUpravit_Click(object sender, EventArgs e)
        {
            //pokud není vybraná žádná a více než 1 akcie
            if (listViewAkcie.SelectedIndices.Count != 1)
            {
                // The check Count != 1 rejects both an empty selection and a multiple selection.
                MessageBox.Show("Musí být vybrána pouze jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (HistDialog dialog = new HistDialog())
            {//probíhá stejně jako zadání akcie
                // The dialog receives the Akcie object stored in sznAkcii. After OK, only the list
                // view row is rewritten from dialog.Akcie; this handler does not assign anything
                // back into sznAkcii.
                dialog.Akcie = sznAkcii.DejAkcii(listViewAkcie.SelectedIndices[0]);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    NastavAkcie(dialog.Akcie, listViewAkcie.SelectedItems[0]);
                }
            }
        }

        //přesun ze seznamu do portfolia
        private void buttonDoPortfolia_Click(object sender, EventArgs e)
        {
            // Moves every selected stock from the candidate list into the portfolio, taking the
            // same care with indices as the delete handler.
            if (listViewAkcie.SelectedIndices.Count == 0)
            {//musí být vybrána alespoň jedna
                MessageBox.Show("Musí být vybrána alespoň jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {//provede se pro každou vybranou položku
                while (listViewAkcie.SelectedIndices.Count > 0)
                {
                    //vybraná akcie
                    Akcie akcie = sznAkcii.DejAkcii(listViewAkcie.SelectedIndices[0]);
                    //přidání akcie do portfolia
                    portfolio.Pridej(akcie);
                    //nastavení akcie
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    // The row is appended at the end of listViewPortfolio because portfolio.Pridej
                    // also appends, so the portfolio index and the row index match.
                    NastavAkcie(akcie, lvi);
                    //přidání akcie do portfolia
                    listViewPortfolio.Items.Add(lvi);
                    //vymazání akcie ze vstupního seznamu
                    sznAkcii.Vymaz(listViewAkcie.SelectedIndices[0]);
                    //vymazáni akcie listview
                    listViewAkcie.Items.RemoveAt(listViewAkcie.SelectedIndices[0]);
                    //přidá se váha do listview pro váhy
                    ListViewItem lviv = new ListViewItem(new string[1]);
                    // x is the index of the stock just appended. The weight shown is whatever
                    // value portfolio.Pridej left in seznamVah for that entry, which keeps the
                    // weight view one row per portfolio stock.
                    int x = portfolio.PocetAkcii() - 1;
                    lviv.SubItems[0].Text = portfolio.seznamVah[x].ToString();
                    listViewVahy.Items.Add(lviv);
                }
            }
            finally
            {//aktualizace listview
                // Update only repaints; no BeginUpdate was issued in this handler.
                listViewAkcie.Update();
                listViewPortfolio.Update();
                listViewVahy.Update();
            }
        }

        //přesun z portfolia do seznamu
        private void buttonZPortfolia_Click(object sender, EventArgs e)
        {
            // Moves the selected portfolio stocks back into the candidate list, undoing
            // buttonDoPortfolia_Click.
            if (listViewPortfolio.SelectedIndices.Count == 0)
            {
                //nějaká akcie z listview musí být vybrána
                MessageBox.Show("Musí být vybrána alespoň jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                //obdobně jako u přesouvání do portfolia 
                while (listViewPortfolio.SelectedIndices.Count > 0)
                {
                    // The stock is read from the portfolio before portfolio.Vymaz removes it, so
                    // the same object is handed to sznAkcii.Pridej.
                    Akcie akcie = portfolio.DejAkcii(listViewPortfolio.SelectedIndices[0]);
                    //přidá se do seznamu
                    sznAkcii.Pridej(akcie);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcie(akcie, lvi);
                    //přidá se do listview seznamu
                    listViewAkcie.Items.Add(lvi);
                    //odstranění akcie z portfolia
                    portfolio.Vymaz(listViewPortfolio.SelectedIndices[0]);
                    // pom is taken after portfolio.Vymaz but before the row is removed, so it
                    // still names the selected row. The same index then removes the matching row
                    // from listViewVahy and keeps the weight rows aligned with the portfolio rows.
                    int pom = listViewPortfolio.SelectedIndices[0];
                    listViewPortfolio.Items.RemoveAt(pom);
                    //odstranění váhy z portfolia
                    listViewVahy.BeginUpdate();
                    listViewVahy.Items.RemoveAt(pom);
                    listViewVahy.EndUpdate();
                }
            }
            finally
            {
                //provedení změn
                listViewAkcie.EndUpdate();
                listViewPortfolio.EndUpdate();
                listViewVahy.Update();
            }
        }

        //uložení seznamu akcií
        private void buttonUlozitAkcie_Click(object sender, EventArgs e)
        {
            //pokud se vybere soubor k uložení
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {//otevření toku
                // FileMode.Create replaces any existing file of that name, so the saved list holds
                // only the stocks shown now.
                using (Stream s = File.Open(saveFileDialog1.FileName,
                FileMode.Create))
                //zapisování do textu
                using (StreamWriter sw = new StreamWriter(s))
                {
                    string text = "";
                    //uložení akcií do string
                    for (int i = 0; i < sznAkcii.PocetAkcii(); i++)
                    {
                        // Each stock is written on its own line as produced by Akcie.ToString;
                        // this handler adds only the line break.
                        text += sznAkcii.DejAkcii(i).ToString();
                        text += Environment.NewLine;
                    }
                    //uložení do souboru
                    sw.Write(text);
                }
            }
        }

        //načtení akcií ze souboru
        private void buttonNacistAkcie_Click(object sender, EventArgs e)
        {
            //předchozí akcie
            int p = sznAkcii.PocetAkcii();
            //jméno souboru
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // p, taken before the file is read, is the number of stocks already listed, so the
                // loop after parsing creates rows only for stocks added from this file.
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    try
                    {
                        
                        //dokud není konec načítání 
                        while ((radek = sr.ReadLine()) != null)
                        {
                            // Each line of the file becomes one stock; the line is split on ';'
                            // without any quoting rules.
                            Akcie pom = new Akcie();


                            //musí to být ve formátu název akcie; cena v období 1;;  cena v období 2; atd...
                            string[] pole = radek.Split(new char[] { ';' });


                            // The first field is the name. The loop below stores every other
                            // non-empty field as a price string, so "akcie1; 100;; 110" gives the
                            // name akcie1 and the prices "100" and "110". Any field whose trimmed
                            // text equals the name is also skipped.
                            pom.NazevAkcie = pole[0].Trim();
                            foreach (String s in pole)
                            {
                                // Prices are kept as trimmed strings; they are not parsed here, so
                                // a non-numeric field can only fail inside the calculations that
                                // follow.
                                if ((s.Trim() != "") && (s.Trim() != pom.NazevAkcie))
                                    pom.SeznamCen.Add(s.Trim());
                            }
                            //nastavání spočte výnos s rizikem
                            pom.SpoctiVynosHist();
                            // Return and risk are computed from SeznamCen as soon as the line is
                            // read, before the stock is added, so a stock that fails to compute is
                            // never added.
                            pom.SpoctiRizikoHist();
                            //a zapíšeme to  jako akcii do listview
                            sznAkcii.Pridej(pom);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception stops reading the rest of the file. Stocks added before
                        // the failure stay in sznAkcii and still get rows in the loop below.
                        MessageBox.Show("Soubor nelze načíst!", "Chyba vstupu",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                    // Starting at p shows only the stocks added by this load, in the same order as
                    // sznAkcii, so row i matches entry i.
                    for (int i = p; i < sznAkcii.PocetAkcii(); i++)
                    {// načtení nových akcii a nastavení indexntu závislosti na předeším počtu akcii
                        Akcie akcie = sznAkcii.DejAkcii(i);
                        //nastavení listview akcii
                        ListViewItem lvi = new ListViewItem(new string[3]);
                        NastavAkcie(akcie, lvi);
                        //přidání do seznamu
                        listViewAkcie.Items.Add(lvi);
                    }
                    //aktualizace listview
                    listViewAkcie.Update();
                }
            }
        }

        //přidání bezrizikového aktiva
        private void buttonPridatBez_Click(object sender, EventArgs e)
        {
            // DejIndexBez returns -1 when the portfolio holds no risk-free asset. Any other value
            // blocks a second one from being added.
            if (portfolio.DejIndexBez() != -1)
            {
                MessageBox.Show("Může být jen jedno bezrizikové aktivum.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The risk-free asset is appended like a stock, together with a row for its weight, so
            // it gets the next index in the portfolio, the portfolio view and the weight view.
            using (BezrizikoveDialog diag = new BezrizikoveDialog())
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    portfolio.Pridej(diag.Akcie);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcie(diag.Akcie, lvi);
                    listViewPortfolio.Items.Add(lvi);

                    //přidá se váha do listview pro váhy
                    ListViewItem lviv = new ListViewItem(new string[1]);
                    int x = portfolio.PocetAkcii() - 1;
                    lviv.SubItems[0].Text = portfolio.seznamVah[x].ToString();
                    listViewVahy.Items.Add(lviv);
                }
            }
            listViewPortfolio.EndUpdate();
            listViewVahy.Update();
        }
        //expertní metoda
        //analogie s historickou metodou
        private void buttonBezRizExp_Click(object sender, EventArgs e)
        {
            // Same steps for the expert portfolio, using BezrizikoveExpDialog and the expert list
            // views.
            if (portfolioExp.DejIndexBez() != -1)
            {
                MessageBox.Show("Může být jen jedno bezrizikové aktivum.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (BezrizikoveExpDialog diag = new BezrizikoveExpDialog())
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    portfolioExp.Pridej(diag.AkcieExp);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcieExp(diag.AkcieExp, lvi);
                    listViewPortfolioExp.Items.Add(lvi);

                    //přidá se váha do listview pro váhy
                    ListViewItem lviv = new ListViewItem(new string[1]);
                    int x = portfolioExp.PocetAkcii() - 1;
                    lviv.SubItems[0].Text = portfolioExp.seznamVah[x].ToString();
                    listViewVahyExp.Items.Add(lviv);
                }
            }
            listViewPortfolioExp.EndUpdate();
            listViewVahyExp.Update();
        }
        //odebrání bezrizikového aktiva
        private void buttonOdebratBezrizikove_Click(object sender, EventArgs e)
        {//obdobně jako u ostatních aktiv
            // Removal needs an existing risk-free asset; -1 from DejIndexBez means there is
            // nothing to remove.
            if (portfolio.DejIndexBez() == -1)
            {
                MessageBox.Show("Nelze odebrat.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The index is looked up once and used for the portfolio, its row and its weight
                // row, so the three stay aligned after removal.
                int idx = portfolio.DejIndexBez();
                portfolio.Vymaz(idx);
                listViewPortfolio.Items.RemoveAt(idx);
                listViewVahy.Items.RemoveAt(idx);
            }
            finally
            {
                listViewPortfolio.Update();
                listViewVahy.Update();
            }
        }
        //expertní metoda
        private void buttonOdebratBezExp_Click(object sender, EventArgs e)
        {
            if (portfolioExp.DejIndexBez() == -1)
            {
                MessageBox.Show("Nelze odebrat.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Same three-way removal for the expert portfolio.
                int idx = portfolioExp.DejIndexBez();
                portfolioExp.Vymaz(idx);
                listViewPortfolioExp.Items.RemoveAt(idx);
                listViewVahyExp.Items.RemoveAt(idx);
            }
            finally
            {
                listViewPortfolioExp.Update();
                listViewVahyExp.Update();
            }
        }

        //úprava bezrizikového aktiva 
        private void buttonUpravitBez_Click(object sender, EventArgs e)
        {
            //nejdříve je nutné ho přidat
            if (portfolio.DejIndexBez() == -1)
            {
                MessageBox.Show("Nejdřív je třeba bezrizikové aktivum přidat.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (BezrizikoveDialog diag = new BezrizikoveDialog())
            {//změna akcie a rizika v dialogu díky dialogu
                //index bezrizikového aktiva v listview
                int i = portfolio.DejIndexBez();
                // The dialog is loaded with the stored risk-free asset. After OK, the row at the
                // same index i is refreshed from diag.Akcie.
                diag.Akcie = portfolio.DejAkcii(i);
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    NastavAkcie(diag.Akcie, listViewPortfolio.Items[i]);
                }
            }
            listViewPortfolio.Update();
        }

        //expertní metoda
        private void buttonUpravitBezExp_Click(object sender, EventArgs e)
        {
            //nejdříve je nutné ho přidat
            if (portfolioExp.DejIndexBez() == -1)
            {
                MessageBox.Show("Nejdřív je třeba bezrizikové aktivum přidat.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (BezrizikoveExpDialog diag = new BezrizikoveExpDialog())
            {//změna akcie a rizika v dialogu díky dialogu
                //index bezrizikového aktiva v listview
                int i = portfolioExp.DejIndexBez();
                // Same steps for the expert portfolio; the row at index i of listViewPortfolioExp
                // is refreshed from diag.AkcieExp.
                diag.AkcieExp = portfolioExp.DejAkcii(i);
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    NastavAkcieExp(diag.AkcieExp, listViewPortfolioExp.Items[i]);
                }
            }
            listViewPortfolio.Update();
        }

        //1 z hlavních metod:
        //tato metoda se používá jak v použítí normální rovnice s cílem
        //vyrovnat percentuální výnos, tak i v aplikaci pod přísným omezením
        //maximalizace výnosu na daném acceptance level
        private void buttonSpoctiVahy_Click(object sender, EventArgs e)
        {
            //pokud je zaškrtnuto pole pro úpravu výnosu:
            if (radioButtonV.Checked)
            {
                //výnos
                double vynosAkcie = ((double)numericUpDownVynos.Value) / 100.0;
                // spočití kovarianci
                portfolio.SpoctiKovarianci();
                // spočití vah
                portfolio.SpoctiVahy(vynosAkcie, 0);
                //pokud v portfoliu není bezrizikové aktivum tak se spočítá riziko
                if (portfolio.DejIndexBez() == -1)
                {
                    // Without a risk-free asset, risk and return are recomputed from the solved
                    // weights. With one, only the return field is overwritten from VynosPortfolia,
                    // scaled by 100 to show percent. The percent input is divided by 100 above, so
                    // 5.00 becomes a target of 0.05.
                    portfolio.SpoctiRizikoVynos();
                }
                else //jinak se pouze projeví změna rizika
                {
                    // The decimal Value must fall inside the spinner's Minimum and Maximum from
                    // the designer; NumericUpDown throws ArgumentOutOfRangeException otherwise.
                    numericUpDownVynos.Value = Convert.ToDecimal(portfolio.VynosPortfolia * 100);
                }
                // A NaN risk ends the handler before the weight view and grids are redrawn, so
                // they keep their earlier contents even though SpoctiVahy has already run on the
                // portfolio.
                if (double.IsNaN(portfolio.RizikoPortfolia))
                {
                    //bylo zadáno portfolio se záporným rizikem
                    MessageBox.Show("Nelze mít portfolio s požadovaným výnosem.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The solved risk is shown as a percentage, so a fraction of 0.08 appears as 8.
                numericUpDownRiziko.Value = Convert.ToDecimal(portfolio.RizikoPortfolia * 100);
            }
            else if (radioButtonR.Checked)
            {
                //pokud je zaškrtnuto pole pro úpravu rizika:
                double rizikoAkcie = ((double)numericUpDownRiziko.Value) / 100.0;
                // spočití kovarianci
                portfolio.SpoctiKovarianci();
                // spočití vah
                portfolio.SpoctiVahy(0, rizikoAkcie);
                //pokud v portfoliu není bezrizikové aktivum tak se spočítá riziko
                if (portfolio.DejIndexBez() == -1)
                {
                    // Risk mode passes (0, risk) to SpoctiVahy, the mirror of the (return, 0) call
                    // in return mode.
                    portfolio.SpoctiRizikoVynos();
                }
                else //jinak se pouze projeví změna rizika či percentuálního výnosu
                {
                    // With a risk-free asset, the risk field is rewritten from RizikoPortfolia,
                    // scaled to percent.
                    numericUpDownRiziko.Value = Convert.ToDecimal(portfolio.RizikoPortfolia * 100);
                }
                // In this mode RizikoPortfolia is tested for NaN; on NaN the return field, weights
                // and grids are left unchanged.
                if (double.IsNaN(portfolio.RizikoPortfolia))
                {
                    //bylo zadáno portfolio se záporným rizikem
                    MessageBox.Show("Nelze mít portfolio s požadovaným rizikem.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                numericUpDownVynos.Value = Convert.ToDecimal(portfolio.VynosPortfolia * 100);
            }
            else if (radioButtonVahy.Checked)
            {
                //pokud se vypočítávají riziko a výnos z vah:
                double vahaAkcii = 0.0;
                // The weights entered by hand are summed before any calculation.
                for (int i = 0; i < portfolio.PocetAkcii(); i++)
                {
                    vahaAkcii += Convert.ToDouble(portfolio.seznamVah[i]);
                }
                //Součet musí být 1
                double soucet = Math.Round(vahaAkcii, 1);
                // The sum is rounded to one decimal, so a small mismatch is allowed: 0.97 rounds
                // to 1.0 and passes, while 0.93 rounds to 0.9 and is rejected.
                if (soucet != 1.0)
                {
                    MessageBox.Show("Součet vah se musí rovnat 1.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // spočití kovarianci
                portfolio.SpoctiKovarianci();
                // spočití výnosu
                portfolio.SpoctiRizikoVynos();
                // In weights mode the covariance is rebuilt and risk and return are derived from
                // seznamVah as it stands; both spinners are then overwritten with percentages.
                numericUpDownVynos.Value = Convert.ToDecimal(portfolio.VynosPortfolia) * 100;
                numericUpDownRiziko.Value = Convert.ToDecimal(portfolio.RizikoPortfolia) * 100;
            }
            else
            {//jinak by nastala chyba
                // Reached only if no radio button in the historical group is checked; the
                // constructor checks radioButtonVahy at start.
                throw new Exception("nekde se stala chyba.");
            }
            //spočtené váhy zapsané do listView 
            listViewVahy.BeginUpdate();
            // The weight view is rebuilt from seznamVah for every portfolio entry, so solved
            // weights replace the rows shown before. Row i again matches entry i.
            listViewVahy.Items.Clear();
            for (int i = 0; i < portfolio.PocetAkcii(); i++)
            {
                ListViewItem lvi = new ListViewItem(new string[1]);
                lvi.SubItems[0].Text = portfolio.seznamVah[i].ToString();
                listViewVahy.Items.Add(lvi);
            }
            listViewVahy.EndUpdate();

            //zapsání matice kovariance a korelační matice do
            //dataGridView
            try
            {
                //matice kovariance
                Matice kov = portfolio.Kovariacni;
                // Clearing the rows first and then setting ColumnCount lets the grid take the size
                // of the new matrix when stocks were added or removed since the last run.
                dataGridView1.Rows.Clear();
                //sloupce v dataGridView1
                dataGridView1.ColumnCount = kov.Sloupce;
                // Each column is set to a fixed width of 45 pixels, since the designer hides
                // column headers.
                for (int i = 0; i < kov.Sloupce; i++)
                {
                    //šířka sloupce
                    dataGridView1.Columns[i].Width = 45;
                }
                // velikost matice 
                int radky = kov.Radky;
                int sloupce = kov.Sloupce;
                //řádky matice
                for (int i = 0; i < radky; i++)
                {//nový řádek v dataGridView
                    DataGridViewRow dgvr = new DataGridViewRow();
                    //sloupce
                    for (int j = 0; j < sloupce; j++)
                    {//do buňky typu string se zapíše prvek matice
                        // Each cell holds the raw double from the matrix indexer [row, column],
                        // shown unrounded in the read-only grid.
                        dgvr.Cells.Add(new DataGridViewTextBoxCell() { Value = kov[i, j] });
                    }
                    //přidá se do tabulky
                    dataGridView1.Rows.Add(dgvr);
                }
            }
            finally
            {//aktualizace
                dataGridView1.Update();
            }

            //stejný proces, ale pro korelační tabulku
            try
            {
                // Every branch that reaches this point has called SpoctiKovarianci, so the
                // correlation matrix is built after the covariance was refreshed in this click.
                Matice korelace = portfolio.SpoctiKorelacni();
                dataGridViewKorelacni.Rows.Clear();
                dataGridViewKorelacni.ColumnCount = korelace.Sloupce;
                for (int i = 0; i < korelace.Sloupce; i++)
                    dataGridViewKorelacni.Columns[i].Width = 45;
                int radky = korelace.Radky;
                int sloupce = korelace.Sloupce;
                for (int i = 0; i < radky; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    for (int j = 0; j < sloupce; j++)
                    {
                        dgvr.Cells.Add(new DataGridViewTextBoxCell() { Value = korelace[i, j] });
                    }
                    dataGridViewKorelacni.Rows.Add(dgvr);
                }
            }
            finally
            {
                dataGridViewKorelacni.Update();
            }
        }

        /// <summary>
        /// Each of the three handlers makes only the spinner for its own mode writable. The
        /// handlers do not read the sender's Checked state, so they also run when a button is
        /// unchecked.
        /// </summary>
        private void radioButtonV_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownRiziko.ReadOnly = true;
            numericUpDownVynos.ReadOnly = false;
            numericUpDownVahy.ReadOnly = true;
        }

        private void radioButtonR_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownRiziko.ReadOnly = false;
            numericUpDownVynos.ReadOnly = true;
            numericUpDownVahy.ReadOnly = true;
        }

        private void radioButtonVahy_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownRiziko.ReadOnly = true;
            numericUpDownVynos.ReadOnly = true;
            numericUpDownVahy.ReadOnly = false;
        }

        private void buttonUpravVahy_Click(object sender, EventArgs e)
        {
            // Hand edits of a weight are allowed only in weights mode, which keeps them apart from
            // the modes that overwrite seznamVah.
            if (!radioButtonVahy.Checked)
            {
                //tento radiobutton musí být zaškrtnut 
                //změna je ponechána na uživateli
                MessageBox.Show("Musí být zaškrnut příslušný radiobutton.", "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {//musí být vybrána pouze jedna
                if (listViewVahy.SelectedIndices.Count != 1)
                {
                    MessageBox.Show("Musí být vybrána jen jedna váha.", "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Setting lvi.Text changes the first subitem, which is the only column of the
                    // weight view.
                    ListViewItem lvi = listViewVahy.SelectedItems[0];
                    lvi.Text = numericUpDownVahy.Value.ToString();

                    // The row index is used directly as the index into seznamVah, which works
                    // because the weight rows are kept aligned with the portfolio entries. The sum
                    // is checked only when the calculate button runs.
                    int index = lvi.Index;
                    //váha musí být zapsaná v objektu portfolio
                    portfolio.seznamVah[index] = (double)numericUpDownVahy.Value;
                }
            }
        }

        //uložení porfolia do souboru 
        private void buttonUlozitPortfolio_Click(object sender, EventArgs e)
        {
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {//norma souboru 
                // Writes a text summary rather than a file to be loaded again: return and risk
                // from the spinners, a blank line, then one "name váha: weight" line per portfolio
                // entry.
                using (Stream s = File.Open(saveFileDialog2.FileName,
                FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(s))
                    {
                        //vlastní souhrn portfolia
                        string text = "";
                        //procentuální výnos a riziko do souhrnu
                        text = "Výnos portfolia: " + Math.Round(numericUpDownVynos.Value, 4) + "%" + Environment.NewLine + 
                            "Riziko portfolia: " + Math.Round(numericUpDownRiziko.Value, 4) + "%" + Environment.NewLine +
                            Environment.NewLine;
                        
                        // akcie a jí příslušné vahy do souhrnu
                        for (int i = 0; i < portfolio.PocetAkcii(); i++)
                        {
                            // The weights are printed with the default double formatting,
                            // unrounded, in portfolio order.
                            text += portfolio.DejAkcii(i).NazevAkcie + " váha: " + portfolio.seznamVah[i] +
                                Environment.NewLine;
                            
                        }

                        //zapsání zprávy do souboru
                        sw.Write(text);
                    }
                    
                }
            }
        }

        //expertní metoda
        private void buttonZadatExp_Click(object sender, EventArgs e)
        {
            // The expert dialog collects the estimates and returns an AkcieExpert, which is
            // appended to sznAkcieExp and to the list view at the same index.
            using (ExpertDialog dialog = new ExpertDialog())
            {//přidán dialog, ve kterém se zadávají odhady
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    //přidání do listview seznamu všech akcií expertní metody
                    sznAkcieExp.Pridej(dialog.Akcie);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcieExp(dialog.Akcie, lvi);
                    listViewAkcieExp.Items.Add(lvi);
                }
            }
        }

        //expertní metoda
        //nastavení akcie v listview 
        private void NastavAkcieExp(AkcieExpert akcie,
            ListViewItem lvi)
        {
            // Same percent display as NastavAkcie, for AkcieExpert.
            lvi.SubItems[0].Text = akcie.NazevAkcie;
            lvi.SubItems[1].Text = (akcie.VynosAkcie*100).ToString();
            lvi.SubItems[2].Text = (akcie.RizikoAkcie*100).ToString();
        }

        //expertní metoda
        private void radioButtonVahyExp_CheckedChanged(object sender, EventArgs e)
        {
            // Same mode switching as the historical handlers, for the three expert spinners.
            numericUpDownVahyExp.ReadOnly = false;
            numericUpDownVynosExp.ReadOnly = true;
            numericUpDownRizikoExp.ReadOnly = true;
        }
        //expertní metoda
        private void radioButtonVynosExp_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownVahyExp.ReadOnly = true;
            numericUpDownVynosExp.ReadOnly = false;
            numericUpDownRizikoExp.ReadOnly = true;
        }

        //expertní metoda
        private void radioButtonRizikoExp_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownVahyExp.ReadOnly = true;
            numericUpDownVynosExp.ReadOnly = true;
            numericUpDownRizikoExp.ReadOnly = false;
        }

        //expertní metoda
        private void buttonVymazatExp_Click(object sender, EventArgs e)
        {// pokud není akcie vybraná
            // Expert-list deletion uses the same pattern as buttonVymazat_Click:
            // SelectedIndices[0] is read again after each removal.
            if (listViewAkcieExp.SelectedIndices.Count == 0)
            {//nelze nic vymazat 
                MessageBox.Show("Není vybrána žádná akcie na smazání.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            listViewAkcieExp.BeginUpdate();
            try
            {//provedení pokud je něco vybráno
                while (listViewAkcieExp.SelectedIndices.Count > 0)
                {//vymázání akcie ze seznamu všech akcí v expertní metodě
                    sznAkcieExp.Vymaz(listViewAkcieExp.SelectedIndices[0]);
                    //a poté i z listview
                    listViewAkcieExp.Items.RemoveAt(listViewAkcieExp.SelectedIndices[0]);
                }
            }
            finally
            {//aktualizace
                listViewAkcieExp.EndUpdate();
            }
        }

        //expertní metoda
        private void buttonUpravitExp_Click(object sender, EventArgs e)
        {
            //úprava pouze jedné akcie
            if (listViewAkcieExp.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Musí být vybrána pouze jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           //pomocí dialogu se zadávají odhady
            using (ExpertDialog dialog = new ExpertDialog())
            {
                // As in the historical edit, the stored AkcieExpert is handed to the dialog and
                // only the selected row is refreshed afterwards.
                dialog.Akcie = sznAkcieExp.DejAkcii(listViewAkcieExp.SelectedIndices[0]);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    NastavAkcieExp(dialog.Akcie, listViewAkcieExp.SelectedItems[0]);
                }
            }
        }

        //expertní metoda
        //analogie s historickou metodou
        private void buttonExpPort_Click(object sender, EventArgs e)
        {
            // Moves the selected expert stocks into the expert portfolio with the same index steps
            // as buttonDoPortfolia_Click.
            if (listViewAkcieExp.SelectedIndices.Count == 0)
            {//musí být vybrána alespoň jedna položka 
                MessageBox.Show("Musí být vybrána alespoň jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                while (listViewAkcieExp.SelectedIndices.Count > 0)
                {
                    AkcieExpert akcie = sznAkcieExp.DejAkcii(listViewAkcieExp.SelectedIndices[0]);
                    portfolioExp.Pridej(akcie);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcieExp(akcie, lvi);
                    listViewPortfolioExp.Items.Add(lvi);
                    sznAkcieExp.Vymaz(listViewAkcieExp.SelectedIndices[0]);
                    listViewAkcieExp.Items.RemoveAt(listViewAkcieExp.SelectedIndices[0]);

                    //přidá se váha do listview pro váhy
                    ListViewItem lviv = new ListViewItem(new string[1]);
                    // x is the index of the stock just appended; its weight row shows the value
                    // that portfolioExp.Pridej left in seznamVah.
                    int x = portfolioExp.PocetAkcii() - 1;
                    lviv.SubItems[0].Text = portfolioExp.seznamVah[x].ToString();
                    listViewVahyExp.Items.Add(lviv);
                }
            }
            finally
            {
                listViewAkcieExp.Update();
                listViewPortfolioExp.Update();
                listViewVahyExp.Update();
            }
        }
        //expertní metoda
        private void buttonExpZPort_Click(object sender, EventArgs e)
        {
            // Moves the selected expert portfolio stocks back into the expert list.
            if (listViewPortfolioExp.SelectedIndices.Count == 0)
            {//musí být vybraná nějaká    
                //v listview portfolia                   
                MessageBox.Show("Musí být vybrána alespoň jedna akcie.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                while (listViewPortfolioExp.SelectedIndices.Count > 0)
                {
                    AkcieExpert akcie = portfolioExp.DejAkcii(listViewPortfolioExp.SelectedIndices[0]);
                    sznAkcieExp.Pridej(akcie);
                    ListViewItem lvi = new ListViewItem(new string[3]);
                    NastavAkcieExp(akcie, lvi);
                    listViewAkcieExp.Items.Add(lvi);
                    portfolioExp.Vymaz(listViewPortfolioExp.SelectedIndices[0]);
                    // pom is read after portfolioExp.Vymaz and before the row is removed, so the
                    // same index removes the matching weight row.
                    int pom = listViewPortfolioExp.SelectedIndices[0];
                    listViewPortfolioExp.Items.RemoveAt(pom);
                    //odstranění váhy z portfolia
                    listViewVahyExp.BeginUpdate();
                    listViewVahyExp.Items.RemoveAt(pom);
                    listViewVahyExp.EndUpdate();

                }
            }
            finally
            {
                listViewAkcieExp.EndUpdate();
                listViewPortfolioExp.EndUpdate();
                listViewVahyExp.Update();
            }
        }
        /// <summary>
        /// Writes the expert list using saveFileDialog1, the same dialog as the historical list.
        /// </summary>
        private void buttonUlozitExp_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = File.Open(saveFileDialog1.FileName,
                FileMode.Create))
                using (StreamWriter sw = new StreamWriter(s))
                {
                    string text = string.Empty;
                    for (int i = 0; i < sznAkcieExp.PocetAkcii(); i++)
                    {
                        // No line break is added between stocks here, so any separation in the
                        // file comes from AkcieExpert.ToString.
                        text += sznAkcieExp.DejAkcii(i).ToString();
                    }
                    sw.Write(text);
                }
            }
        }

        //obdobný postup jako v načítání akcií u historické metody
        //u každé akcie se načte matice odhadů a z ní se spočítá
        //výnos a riziko akcie
        private void buttonNacistExp_Click(object sender, EventArgs e)
        {
            // Expected format: a header line "name;initial price;number of estimates n;number of
            // experts k", then n lines each holding a price followed by k probabilities. The help
            // example "akcie1;4;3;2" followed by "3;0,4;0,5;" gives a 3×3 matrix, and the trailing
            // ';' adds an empty field that is never read.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    try
                    {
                        // radek is the form field shared with the historical loader. The first
                        // header is read here, and each pass reads the next header at the end of
                        // the loop.
                        radek = sr.ReadLine();
                        //dokud není konec 
                        while (radek != null)
                        {
                            AkcieExpert pom = new AkcieExpert();
                            int n = 0;
                            string[] pole;

                            pole = radek.Split(new char[] { ';' });

                            pom.NazevAkcie = pole[0].Trim();
                            pom.PocatecniCena = Convert.ToDouble(pole[1].Trim());
                            n = Convert.ToInt32(pole[2].Trim());
                            pom.PocetExpertu = Convert.ToInt32(pole[3].Trim());

                            //poté se načtou odhady
                            Matice odhady = new Matice(n, pom.PocetExpertu + 1);

                            for (int j = 0; j < n; j++)
                            {
                                // If the file ends before n estimate lines have been read,
                                // ReadLine returns null and Split throws; the catch below reports
                                // it.
                                radek = sr.ReadLine();
                                string[] pole2;
                                pole2 = radek.Split(new char[] { ';' });

                                for (int i = 0; i < pom.PocetExpertu + 1; i++)
                                {
                                    // Column 0 holds the price and columns 1 to k hold one
                                    // probability per expert, matching the Matice of size n ×
                                    // (k+1).
                                    odhady[j, i] = Convert.ToDouble(pole2[i].Trim());
                                }
                            }
                            pom.MaticeOdhadu = odhady;

                            //spočtení výnosu a rizika akcie
                            pom.SpoctiVynosExp();
                            // Return and risk are computed from MaticeOdhadu before the stock is
                            // added, so a stock whose calculation throws is never added.
                            pom.SpoctiRizikoExp();

                            //přidá se akcie do seznamu akcii
                            sznAkcieExp.Pridej(pom);

                            //a do listview seznamu akcií
                            ListViewItem lvi = new ListViewItem(new string[3]);
                            // Unlike the historical loader, each stock gets its row inside the
                            // loop. Stocks read before an error therefore stay in both sznAkcieExp
                            // and the view.
                            NastavAkcieExp(pom, lvi);
                            listViewAkcieExp.Items.Add(lvi);

                            // An empty line after a stock splits into a single field, so pole[1]
                            // throws on the next pass and loading stops with the error message.
                            radek = sr.ReadLine();
                        }
                    }
                    catch (Exception)
                    {
                        // Returning here only leaves the handler; the using block still closes the
                        // reader.
                        MessageBox.Show("Soubor nelze načíst!", "Chyba vstupu",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Same three-mode calculation as buttonSpoctiVahy_Click, applied to portfolioExp and the
        /// expert controls.
        /// </summary>
        private void buttonSpoctiVahyExp_Click(object sender, EventArgs e)
        {
            if (radioButtonVynosExp.Checked)
            {
                double vynosAkcie = ((double)numericUpDownVynosExp.Value) / 100.0;
                // spočití kovarianci
                portfolioExp.SpoctiKovarianci();
                // spočití vah
                portfolioExp.SpoctiVahy(vynosAkcie, 0);

                if (portfolioExp.DejIndexBez() == -1)
                {
                    // Without a risk-free asset, risk and return are recomputed from the solved
                    // weights; with one, only the return spinner is rewritten, in percent.
                    portfolioExp.SpoctiRizikoVynos();
                }
                else
                {
                    numericUpDownVynosExp.Value = Convert.ToDecimal(portfolioExp.VynosPortfolia * 100);
                }
                if (double.IsNaN(portfolioExp.RizikoPortfolia))
                {
                    //mám portfolio se záporným rizikem
                    MessageBox.Show("Nelze mít portfolio s požadovaným výnosem.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                numericUpDownRizikoExp.Value = Convert.ToDecimal(portfolioExp.RizikoPortfolia * 100);
            }
            else if (radioButtonRizikoExp.Checked)
            {
                double rizikoAkcie = ((double)numericUpDownRizikoExp.Value) / 100.0;
                // spočití kovarianci
                portfolioExp.SpoctiKovarianci();
                // spočití vah
                portfolioExp.SpoctiVahy(0, rizikoAkcie);
                // spočití výnosu
                if (portfolioExp.DejIndexBez() == -1)
                {
                    // Risk mode passes (0, risk) to SpoctiVahy. With a risk-free asset, the risk
                    // spinner is rewritten from RizikoPortfolia.
                    portfolioExp.SpoctiRizikoVynos();
                }
                else
                {
                    numericUpDownRizikoExp.Value = Convert.ToDecimal(portfolioExp.RizikoPortfolia * 100);
                }
                // In this mode the expert branch tests VynosPortfolia for NaN before writing it to
                // the return spinner.
                if (double.IsNaN(portfolioExp.VynosPortfolia))
                {
                    //portfolio s požadovaným rizikem nelze sestavit
                    MessageBox.Show("Nelze mít portfolio s požadovaným rizikem.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                numericUpDownVynosExp.Value = Convert.ToDecimal(portfolioExp.VynosPortfolia * 100);
            }
            else if (radioButtonVahyExp.Checked)
            {
                double vahaAkcii = 0.0;
                for (int i = 0; i < portfolioExp.PocetAkcii(); i++)
                {
                    vahaAkcii += Convert.ToDouble(portfolioExp.seznamVah[i]);
                }
                // Rounded to one decimal, as in the historic method.
                double soucet = Math.Round(vahaAkcii, 1);
                if (soucet != 1)
                {
                    MessageBox.Show("Součet vah se musí rovnat 1.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // spočití kovarianci
                portfolioExp.SpoctiKovarianci();
                // spočití výnosu
                portfolioExp.SpoctiRizikoVynos();
                // Both spinners are overwritten with the computed return and risk, scaled to
                // percent.
                numericUpDownVynosExp.Value = Convert.ToDecimal(portfolioExp.VynosPortfolia) * 100;
                numericUpDownRizikoExp.Value = Convert.ToDecimal(portfolioExp.RizikoPortfolia) * 100;
            }
            else
            {
                // Reached only if no expert radio button is checked; the constructor checks
                // radioButtonVahyExp.
                throw new Exception("nekde se stala chyba.");
            }

            listViewVahyExp.BeginUpdate();
            // The weight view is rebuilt from seznamVah so that solved weights replace the earlier
            // rows, keeping row i aligned with entry i.
            listViewVahyExp.Items.Clear();
            for (int i = 0; i < portfolioExp.PocetAkcii(); i++)
            {
                ListViewItem lvi = new ListViewItem(new string[1]);
                lvi.SubItems[0].Text = portfolioExp.seznamVah[i].ToString();
                listViewVahyExp.Items.Add(lvi);
            }
            listViewVahyExp.EndUpdate();

            try
            {
                Matice kov = portfolioExp.Kovariacni;
                dataGridViewKovExp.Rows.Clear();
                // The grid is resized to the current matrix after clearing, so its shape follows
                // stocks added or removed since the last run.
                dataGridViewKovExp.ColumnCount = kov.Sloupce;
                for (int i = 0; i < kov.Sloupce; i++)
                    dataGridViewKovExp.Columns[i].Width = 45;
                int radky = kov.Radky;
                int sloupce = kov.Sloupce;
                for (int i = 0; i < radky; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    for (int j = 0; j < sloupce; j++)
                    {
                        dgvr.Cells.Add(new DataGridViewTextBoxCell() { Value = kov[i, j] });
                    }
                    dataGridViewKovExp.Rows.Add(dgvr);
                }
            }
            finally
            {
                dataGridViewKovExp.Update();
            }
            try
            {
                // As in the historical handler, every branch that gets here has called
                // SpoctiKovarianci before the correlation matrix is built.
                Matice korelace = portfolioExp.SpoctiKorelacni();
                dataGridViewKorelExp.Rows.Clear();
                dataGridViewKorelExp.ColumnCount = korelace.Sloupce;
                for (int i = 0; i < korelace.Sloupce; i++)
                    dataGridViewKorelExp.Columns[i].Width = 45;
                int radky = korelace.Radky;
                int sloupce = korelace.Sloupce;
                for (int i = 0; i < radky; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    for (int j = 0; j < sloupce; j++)
                    {
                        dgvr.Cells.Add(new DataGridViewTextBoxCell() { Value = korelace[i, j] });
                    }
                    dataGridViewKorelExp.Rows.Add(dgvr);
                }
            }
            finally
            {
                dataGridViewKorelExp.Update();
            }
        }

        //expertní metoda
        private void buttonUpravVahuExp_Click(object sender, EventArgs e)
        {
            if (!radioButtonVahyExp.Checked)
            {
                MessageBox.Show("Musí být zaškrnut příslušný radiobutton.", "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (listViewVahyExp.SelectedIndices.Count != 1)
                {
                    MessageBox.Show("Musí být vybrána jen jedna váha.", "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ListViewItem lvi = listViewVahyExp.SelectedItems[0];
                    // The spinner value goes to the row text and, through the row index, to
                    // seznamVah, which relies on the weight rows matching the portfolio order.
                    lvi.Text = numericUpDownVahyExp.Value.ToString();
                    int index = lvi.Index;
                    portfolioExp.seznamVah[index] = (double)numericUpDownVahyExp.Value;
                }
            }
        }
        //uložení portfolia expertní metody
        private void buttonUlozPortExp_Click(object sender, EventArgs e)
        {
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = File.Open(saveFileDialog2.FileName,
                FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(s))
                    {
                        string text = "";
                        // Same summary layout as buttonUlozitPortfolio_Click, using the expert
                        // spinners and portfolioExp.
                        text = "Výnos portfolia: " + Math.Round(numericUpDownVynosExp.Value, 4) + "%" + Environment.NewLine +
                            "Riziko portfolia: " + Math.Round(numericUpDownRizikoExp.Value, 4) + "%" + Environment.NewLine +
                            Environment.NewLine;
                        for (int i = 0; i < portfolioExp.PocetAkcii(); i++)
                        {
                            text += portfolioExp.DejAkcii(i).NazevAkcie + " váha: " + portfolioExp.seznamVah[i] +
                                Environment.NewLine;

                        }
                        sw.Write(text);
                    }
                }
            }
        }
        private void ToolStripMenuItemHM_Click(object sender, EventArgs e)
        {
            // The help text describes the line format that buttonNacistAkcie_Click parses: the
            // name, then prices separated by ';'.
            string zprava = "Akcie musí mít stejně velká časová období o stejné časové jednotce \n" +
                "ve formátu: název akcie; ceny akcií v jednotlivých období oddělené \";\".\n " +
                "\nNapříklad: akcie1; 100; 110\n           \t akcie2; 230; 215";
            MessageBox.Show(zprava, "informace", MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        private void ToolStripMenuItemEXP_Click(object sender, EventArgs e)
        {
            // The help text describes the multi-line format read by buttonNacistExp_Click,
            // including the comma decimal separator in its example.
            string zprava = "Musí být dodrženo pořadí odhadů pravděpodobnosti nastání ceny od jednotlivých expertů.\n" +
                "Akcie musí mít formát pro načtení:\n" +
                "název akcie; počáteční cena akcie; " +
        "počet různých odhadů ceny akcie; počet expertů \n" +
       "cena prvního odhadu; pravděpodobnosti nastaní ceny od jednotlivých expertů oddělené \";\" \n" +
       "cena druhého odhadu; pravděpodobnosti \n" +
        "\nNapříklad: akcie1;4;3;2\n           \t 3;0,4;0,5;\n           \t 5;0,3;0,2;\n           \t 7;0,2;0,2;" +
       "\n           \t akcie2;6;3;1\n           \t 4;0,3;\n           \t 6;0,2;\n           \t 8;0,5;\n";
            MessageBox.Show(zprava, "informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
