/*
 * Drives the main window's expert-method buttons through the HlavniOkno helpers and checks the
 * listed rows, messages, fields and saved files. Most tests start from SAkciemi, which loads the
 * three stocks in Akcie through the load button. Others start from SPortfoliem, which also moves
 * those stocks into the portfolio with the given weights. Dialogs are answered by callbacks passed
 * to Klikni, and expected numbers use a decimal comma, as the views and files show them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TeoriePortfolia.Tests
{
    /// <summary>
    /// The jobs of the expert half, from the main window's buttons.
    /// </summary>
    public class ExpertniMetodaTests
    {
        /// <summary>
        /// Each stock is a header "name;price;a;b" followed by a lines of "price;…" with b
        /// probabilities each, as the data shows. For example, akcie1 has 3 lines of 2
        /// probabilities, and akcie2 has 3 lines of 1.
        /// </summary>
        private static readonly string[] Akcie =
        {
            "akcie1;4;3;2", "3;0,4;0,6", "5;0,3;0,2", "7;0,3;0,2",
            "akcie2;6;3;1", "4;0,3", "6;0,2", "8;0,5",
            "akcie3;10;3;2", "9;0,2;0,3", "11;0,5;0,4", "13;0,3;0,3",
        };

        /// <summary>
        /// Rows as the stock list shows them: a name, then two computed numbers. For akcie2, 6,67
        /// matches the weighted price 0,3·4 + 0,2·6 + 0,5·8 = 6,4 against the initial 6, in
        /// percent.
        /// </summary>
        private static readonly string[] Radky = { "akcie1|12,5|41,46", "akcie2|6,67|29,06", "akcie3|11|14,8" };

        private static HlavniOkno SAkciemi()
        {
            HlavniOkno h = new HlavniOkno();
            h.Nacti("buttonNacistExp", Akcie);
            return h;
        }

        /// <summary>
        /// Called with no weights by the tests that compute weights from a target return or risk.
        /// </summary>
        private static HlavniOkno SPortfoliem(params decimal[] vahy)
        {
            HlavniOkno h = SAkciemi();
            h.DoPortfolia("listViewAkcieExp", "buttonExpPort", "listViewVahyExp", "numericUpDownVahyExp", "buttonUpravVahuExp", vahy);
            return h;
        }

        [Fact]
        public void ZadatRucne_PridaAkciiSVynosemARizikem()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                // The scenarios equal akcie2's in the file, so the row must equal the loaded one;
                // the trailing line break is skipped as a blank line.
                h.Klikni("buttonZadatExp", HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "akcie2", "textBoxCena", "6", "textBoxOdhady", "4;0,3\r\n6;0,2\r\n8;0,5\r\n"));
                Assert.Equal(new[] { Radky[1] }, h.Radky("listViewAkcieExp"));
            }
        }

        [Fact]
        public void ExpertDialog_ChybuOhlasiANechaOtevreny()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                bool otevreny = false;
                // One dialog gets six OK clicks. Each Vypln changes only the boxes it names, so
                // each step fixes the previous error and causes the next one, in the dialog's
                // order of checks.
                h.Klikni("buttonZadatExp", f =>
                {
                    HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "", "textBoxCena", "6", "textBoxOdhady", "4;0,3")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "a", "textBoxCena", "")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxCena", "x")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxCena", "6", "textBoxOdhady", "")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxOdhady", "4;x")(f);
                    // Two rows of different width: the second has no probability.
                    HlavniOkno.Vypln("buttonVlozit", "textBoxOdhady", "4;0,3\r\n6")(f);
                    // Read before Storno; still visible means no failed OK closed the form.
                    otevreny = f.Visible;
                    HlavniOkno.Vypln("buttonStorno")(f);
                });
                Assert.True(otevreny);
                Assert.Equal(new[]
                {
                    "Nebyl vyplněn název akcie!", "Nebyla vyplněna počáteční cena akcie!", "Počáteční cena akcie musí být číslo!", "Nebyly vyplněny odhady akcie!",
                    "Cena i pravděpodobnost musí být číslo!", "Každý odhad musí mít cenu a stejný počet pravděpodobností!",
                }, h.Zpravy);
                // Storno closes without adding a stock.
                Assert.Empty(h.Radky("listViewAkcieExp"));
            }
        }

        [Fact]
        public void Upravit_ZmeniAkciiARadek()
        {
            using (HlavniOkno h = SAkciemi())
            {
                string cena = null, odhady = null;
                // Selects akcie2 for editing.
                h.Vyber("listViewAkcieExp", 1);
                h.Klikni("buttonUpravitExp", f =>
                {
                    cena = HlavniOkno.Text(f, "textBoxCena");
                    odhady = HlavniOkno.Text(f, "textBoxOdhady");
                    HlavniOkno.Vypln("buttonVlozit", "textBoxCena", "5")(f);
                });
                Assert.Equal("6", cena);
                // The box shows the stored scenarios one per line, ending with a line break, hence
                // the empty last piece.
                Assert.Equal(new[] { "4;0,3", "6;0,2", "8;0,5", "" }, odhady.Split('\n'));
                // Price 5 with the same scenarios gives (6,4 − 5)/5 = 28 %. Returns of −20, 20 and
                // 60 % around 28 give √(0,3·48² + 0,2·8² + 0,5·32²) = √1216 ≈ 34,87.
                Assert.Equal("akcie2|28|34,87", h.Radky("listViewAkcieExp")[1]);
                // The edited stock held in the list itself carries the new price.
                Assert.Equal(5, h.Pole<SeznamAkciiExp>("sznAkcieExp").DejAkcii(1).PocatecniCena);

                // With no row selected, editing is refused with the same message as for several
                // rows.
                h.Vyber("listViewAkcieExp");
                h.Klikni("buttonUpravitExp");
                Assert.Equal(new[] { "Musí být vybrána pouze jedna akcie." }, h.Zpravy);
            }
        }

        [Fact]
        public void Vymazat_OdebereVybraneAkcie()
        {
            using (HlavniOkno h = SAkciemi())
            {
                // The first two go, and the remaining stock shifts to index 0 in the list behind
                // the view.
                h.Vyber("listViewAkcieExp", 0, 1);
                h.Klikni("buttonVymazatExp");
                Assert.Equal(new[] { Radky[2] }, h.Radky("listViewAkcieExp"));
                Assert.Equal("akcie3", h.Pole<SeznamAkciiExp>("sznAkcieExp").DejAkcii(0).NazevAkcie);

                // The selection is now empty.
                h.Klikni("buttonVymazatExp");
                Assert.Equal(new[] { "Není vybrána žádná akcie na smazání." }, h.Zpravy);
            }
        }

        [Fact]
        public void NacistZeSouboru_VypiseAkcieAChybnyOhlasi()
        {
            using (HlavniOkno h = SAkciemi())
            {
                Assert.Equal(Radky, h.Radky("listViewAkcieExp"));

                // The header announces three scenario lines but only two follow, so the load fails
                // and the three stocks already loaded stay.
                h.Nacti("buttonNacistExp", "akcie4;6;3;1", "4;0,3", "6;0,2");
                Assert.Equal(new[] { "Soubor nelze načíst!" }, h.Zpravy);
                Assert.Equal(3, h.Pole<SeznamAkciiExp>("sznAkcieExp").PocetAkcii());
            }
        }

        [Fact]
        public void UlozitSeznam_ZapiseAkcieKteraSeNactouZpet()
        {
            string cesta = HlavniOkno.NovySoubor();
            // Saving writes back exactly the loaded lines, decimal commas included.
            using (HlavniOkno h = SAkciemi())
                h.Klikni("buttonUlozitExp", h.Soubor("saveFileDialog1", cesta));
            Assert.Equal(Akcie, File.ReadAllLines(cesta));
        }

        [Fact]
        public void PresunDoPortfoliaAZpet_DrziSeznamyVKroku()
        {
            using (HlavniOkno h = SAkciemi())
            {
                // Each moved stock gets a weight row starting at 0. A stock moved back is appended
                // to the end of the stock list, and its weight goes with it.
                h.Vyber("listViewAkcieExp", 0, 2);
                h.Klikni("buttonExpPort");
                Assert.Equal(new[] { Radky[1] }, h.Radky("listViewAkcieExp"));
                Assert.Equal(new[] { Radky[0], Radky[2] }, h.Radky("listViewPortfolioExp"));
                Assert.Equal(new[] { "0", "0" }, h.Radky("listViewVahyExp"));

                h.Vyber("listViewPortfolioExp", 0);
                h.Klikni("buttonExpZPort");
                Assert.Equal(new[] { Radky[1], Radky[0] }, h.Radky("listViewAkcieExp"));
                Assert.Equal(new[] { Radky[2] }, h.Radky("listViewPortfolioExp"));
                Assert.Equal(new[] { "0" }, h.Radky("listViewVahyExp"));
                Assert.Single(h.Pole<PortfolioExp>("portfolioExp").seznamVah);
            }
        }

        [Fact]
        public void BezrizikoveAktivum_PridatUpravitOdebrat()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                // The risk-free asset is listed with the entered return and zero risk, at
                // portfolio index 0.
                h.Klikni("buttonBezRizExp", HlavniOkno.Vypln("buttonOK", "textBoxNazev", "dluhopis", "numericUpDown1", "2"));
                Assert.Equal(new[] { "dluhopis|2|0" }, h.Radky("listViewPortfolioExp"));
                Assert.Equal(0, h.Pole<PortfolioExp>("portfolioExp").DejIndexBez());

                // A second risk-free asset is refused.
                h.Klikni("buttonBezRizExp");
                Assert.Equal(new[] { "Může být jen jedno bezrizikové aktivum." }, h.Zpravy);

                // Editing replaces the name and return in the same row.
                h.Klikni("buttonUpravitBezExp", HlavniOkno.Vypln("buttonOK", "textBoxNazev", "pokladnicka", "numericUpDown1", "3"));
                Assert.Equal(new[] { "pokladnicka|3|0" }, h.Radky("listViewPortfolioExp"));

                h.Klikni("buttonOdebratBezExp");
                Assert.Empty(h.Radky("listViewPortfolioExp"));
                Assert.Empty(h.Radky("listViewVahyExp"));
                // With it gone, removing and editing are both refused.
                h.Klikni("buttonOdebratBezExp");
                Assert.Equal(new[] { "Nelze odebrat." }, h.Zpravy);
                h.Klikni("buttonUpravitBezExp");
                Assert.Equal(new[] { "Nejdřív je třeba bezrizikové aktivum přidat." }, h.Zpravy);
            }
        }

        [Fact]
        public void SpoctiZVah_VynosRizikoMaticeAUlozeni()
        {
            // Weights in the order the stocks entered the portfolio.
            using (HlavniOkno h = SPortfoliem(0.2m, 0.3m, 0.5m))
            {
                Assert.Equal(new[] { "0,2", "0,3", "0,5" }, h.Radky("listViewVahyExp"));
                h.Klikni("buttonSpoctiVahyExp");
                // Assert.Equal with a precision compares both values rounded to three decimals.
                Assert.Equal(10.001, (double)h.Pole<NumericUpDown>("numericUpDownVynosExp").Value, 3);
                Assert.Equal(14.4838, (double)h.Pole<NumericUpDown>("numericUpDownRizikoExp").Value, 3);
                // One covariance cell and one correlation cell, as stored rounded in the grids.
                Assert.Equal(0.0083, h.Pole<DataGridView>("dataGridViewKovExp").Rows[0].Cells[1].Value);
                Assert.Equal(-0.0163, h.Pole<DataGridView>("dataGridViewKorelExp").Rows[2].Cells[1].Value);

                string cesta = HlavniOkno.NovySoubor();
                h.Klikni("buttonUlozPortExp", h.Soubor("saveFileDialog2", cesta));
                // The saved report holds return and risk to four decimals, a blank line, then each
                // stock's weight.
                Assert.Equal(new[] { "Výnos portfolia: 10,0010%", "Riziko portfolia: 14,4838%", "", "akcie1 váha: 0,2", "akcie2 váha: 0,3", "akcie3 váha: 0,5" }, File.ReadAllLines(cesta));
            }
        }

        [Fact]
        public void SpoctiZVah_SouctuRuznemuOdJedneOhlasi()
        {
            // 0,2 + 0,3 + 0,2 = 0,7, not 1.
            using (HlavniOkno h = SPortfoliem(0.2m, 0.3m, 0.2m))
            {
                h.Klikni("buttonSpoctiVahyExp");
                Assert.Equal(new[] { "Součet vah se musí rovnat 1." }, h.Zpravy);
            }
        }

        [Fact]
        public void SpoctiProVynosARiziko_RizikoZVynosuVratiTyzVahy()
        {
            using (HlavniOkno h = SPortfoliem())
            {
                // Return mode with a 12 % target. The expected weights include a negative one and
                // sum to 0,9999 after rounding.
                h.Pole<RadioButton>("radioButtonVynosExp").Checked = true;
                h.Pole<NumericUpDown>("numericUpDownVynosExp").Value = 12;
                h.Klikni("buttonSpoctiVahyExp");
                double[] vahy = h.Cisla("listViewVahyExp");
                Assert.Equal(new[] { 0.1957, -0.1632, 0.9674 }, vahy);
                Assert.Equal(17.1691, (double)h.Pole<NumericUpDown>("numericUpDownRizikoExp").Value, 3);

                // Risk mode, with the risk just computed left in its box, must lead back to the
                // same weights and the 12 % return.
                h.Pole<RadioButton>("radioButtonRizikoExp").Checked = true;
                h.Klikni("buttonSpoctiVahyExp");
                Assert.Empty(h.Zpravy);
                Assert.Equal(vahy, h.Cisla("listViewVahyExp"), (a, b) => Math.Abs(a - b) < 0.0002);
                Assert.Equal(12, (double)h.Pole<NumericUpDown>("numericUpDownVynosExp").Value, 3);

                // A 10 % risk is expected to be refused.
                h.Pole<NumericUpDown>("numericUpDownRizikoExp").Value = 10;
                h.Klikni("buttonSpoctiVahyExp");
                Assert.Equal(new[] { "Nelze mít portfolio s požadovaným rizikem." }, h.Zpravy);
            }
        }

        [Fact]
        public void SpoctiSBezrizikovymAktivem_TecnePortfolio()
        {
            using (HlavniOkno h = SPortfoliem())
            {
                // A 2 % risk-free asset is added last. In return mode, the stock weights sum to
                // 0,9991, and the risk-free entry is expected to read back as NaN through Cisla.
                h.Klikni("buttonBezRizExp", HlavniOkno.Vypln("buttonOK", "textBoxNazev", "dluhopis", "numericUpDown1", "2"));
                h.Pole<RadioButton>("radioButtonVynosExp").Checked = true;
                h.Klikni("buttonSpoctiVahyExp");
                Assert.Equal(new[] { 0.1074, 0.1027, 0.79, double.NaN }, h.Cisla("listViewVahyExp"));
                Assert.Equal(10.7165, (double)h.Pole<NumericUpDown>("numericUpDownVynosExp").Value, 3);
                Assert.Equal(12.9668, (double)h.Pole<NumericUpDown>("numericUpDownRizikoExp").Value, 3);

                // akcie1 moved out and back in stands after the risk-free asset: the same portfolio.
                h.Vyber("listViewPortfolioExp", 0);
                h.Klikni("buttonExpZPort");
                h.Vyber("listViewAkcieExp", 0);
                h.Klikni("buttonExpPort");
                h.Klikni("buttonSpoctiVahyExp");
                // The same values rotated one place, so the risk-free entry is now third.
                Assert.Equal(new[] { 0.1027, 0.79, double.NaN, 0.1074 }, h.Cisla("listViewVahyExp"));
                Assert.Equal(12.9668, (double)h.Pole<NumericUpDown>("numericUpDownRizikoExp").Value, 3);
            }
        }
    }
}
