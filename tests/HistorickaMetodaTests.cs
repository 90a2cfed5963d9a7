/*
 * Drives the main window's historic-method buttons through the HlavniOkno helpers and checks list
 * rows, messages, grids and saved files. SAkciemi loads the three price series in Akcie through
 * the load button; SPortfoliem then moves them into the portfolio and enters weights. Callbacks
 * passed to Klikni fill in and confirm HistDialog or the risk-free dialog. Numbers use a decimal
 * comma, as the views and files show them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TeoriePortfolia.Tests
{
    /// <summary>
    /// The jobs of the historic half, from the main window's buttons.
    /// </summary>
    public class HistorickaMetodaTests
    {
        /// <summary>
        /// Each line is a name and six successive prices. For akcieB, changes of 6, 0, 0, 5,66 and
        /// −1,79 % average to about 1,97, the first number in its listed row.
        /// </summary>
        private static readonly string[] Akcie = { "akcieA;100;97;96;101;105;108", "akcieB;50;53;53;53;56;55", "akcieC;20;18;21;23;26;29" };

        private static HlavniOkno SAkciemi()
        {
            HlavniOkno h = new HlavniOkno();
            h.Nacti("buttonNacistAkcie", Akcie);
            return h;
        }

        /// <summary>
        /// All three stocks in the portfolio, with the weights given in weights mode.
        /// </summary>
        private static HlavniOkno SPortfoliem(params decimal[] vahy)
        {
            HlavniOkno h = SAkciemi();
            h.DoPortfolia("listViewAkcie", "buttonDoPortfolia", "listViewVahy", "numericUpDownVahy", "buttonUpravVahy", vahy);
            return h;
        }

        [Fact]
        public void ZadatRucne_PridaAkciiSVynosemARizikem()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                // Prices 100, 110 and 99 change by +10 % and −10 %. That gives a mean of 0 and a
                // spread of √((10² + 10²)/1) ≈ 14,14, dividing by one less than the two changes.
                h.Klikni("buttonPridat", HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "akcie1", "textBoxCeny", "100;110;99"));
                Assert.Equal(new[] { "akcie1|0|14,14" }, h.Radky("listViewAkcie"));
            }
        }

        [Fact]
        public void HistDialog_ChybuOhlasiANechaOtevreny()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                bool otevreny = false;
                // Three OK clicks on one dialog, each fixing one error and causing the next in the
                // dialog's order of checks; "100;x" holds a field that is not a number.
                h.Klikni("buttonPridat", f =>
                {
                    HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "", "textBoxCeny", "100;110")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "a", "textBoxCeny", "")(f);
                    HlavniOkno.Vypln("buttonVlozit", "textBoxCeny", "100;x")(f);
                    // Still visible after three failed OK clicks, so none of them closed it.
                    otevreny = f.Visible;
                    HlavniOkno.Vypln("buttonStorno")(f);
                });
                Assert.True(otevreny);
                Assert.Equal(new[] { "Nebyl vyplněn název akcie!", "Nebyly vyplněny změny cen akcie!", "Cena akcie musí být číslo!" }, h.Zpravy);
                // Storno added nothing.
                Assert.Empty(h.Radky("listViewAkcie"));
            }
        }

        [Fact]
        public void Upravit_ZmeniAkciiARadek()
        {
            using (HlavniOkno h = SAkciemi())
            {
                string ceny = null;
                h.Vyber("listViewAkcie", 1);
                h.Klikni("buttonUpravit", f =>
                {
                    // The box shows the stored prices joined by semicolons, without the name.
                    ceny = HlavniOkno.Text(f, "textBoxCeny");
                    HlavniOkno.Vypln("buttonVlozit", "textBoxNazev", "akcieX", "textBoxCeny", "100;110;99")(f);
                });
                Assert.Equal("50;53;53;53;56;55", ceny);
                Assert.Equal("akcieX|0|14,14", h.Radky("listViewAkcie")[1]);
                // The list's own stock takes the new name and prices.
                Assert.Equal("akcieX;100;110;99", h.Pole<SeznamAkcii>("sznAkcii").DejAkcii(1).ToString());

                // With two rows selected, editing is refused.
                h.Vyber("listViewAkcie", 0, 1);
                h.Klikni("buttonUpravit");
                Assert.Equal(new[] { "Musí být vybrána pouze jedna akcie." }, h.Zpravy);
            }
        }

        [Fact]
        public void Vymazat_OdebereVybraneAkcie()
        {
            using (HlavniOkno h = SAkciemi())
            {
                // Removing the first and last stocks leaves akcieB at index 0 in the list behind
                // the view.
                h.Vyber("listViewAkcie", 0, 2);
                h.Klikni("buttonVymazat");
                Assert.Equal(new[] { "akcieB|1,97|3,6" }, h.Radky("listViewAkcie"));
                Assert.Equal("akcieB", h.Pole<SeznamAkcii>("sznAkcii").DejAkcii(0).NazevAkcie);

                // Nothing is selected any more.
                h.Klikni("buttonVymazat");
                Assert.Equal(new[] { "Není vybrána žádná akcie na smazání." }, h.Zpravy);
            }
        }

        [Fact]
        public void NacistZeSouboru_VypiseAkcieSVynosemARizikem()
        {
            // Rows in file order, each with its two computed numbers.
            using (HlavniOkno h = SAkciemi())
                Assert.Equal(new[] { "akcieA|1,6|3,47", "akcieB|1,97|3,6", "akcieC|8,15|10,48" }, h.Radky("listViewAkcie"));
        }

        [Fact]
        public void NacistZeSouboru_ChybnyRadekOhlasiAPredchoziAkcieVypise()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                // The bad middle line stops the load. akcieA before it stays, and akcieC after it
                // is never added.
                h.Nacti("buttonNacistAkcie", Akcie[0], "akcieB;50;x;51", Akcie[2]);
                Assert.Equal(new[] { "Soubor nelze načíst!" }, h.Zpravy);
                Assert.Equal(new[] { "akcieA|1,6|3,47" }, h.Radky("listViewAkcie"));
                Assert.Equal(1, h.Pole<SeznamAkcii>("sznAkcii").PocetAkcii());
            }
        }

        [Fact]
        public void UlozitSeznam_ZapiseAkcieKteraSeNactouZpet()
        {
            string cesta = HlavniOkno.NovySoubor();
            using (HlavniOkno h = SAkciemi())
                h.Klikni("buttonUlozitAkcie", h.Soubor("saveFileDialog1", cesta));
            Assert.Equal(Akcie, File.ReadAllLines(cesta));
        }

        [Fact]
        public void PresunDoPortfoliaAZpet_DrziSeznamyVKroku()
        {
            using (HlavniOkno h = SAkciemi())
            {
                // Moved stocks get weight rows of 0. A stock moved back is appended after akcieB,
                // and its weight row goes too.
                h.Vyber("listViewAkcie", 0, 2);
                h.Klikni("buttonDoPortfolia");
                Assert.Equal(new[] { "akcieB|1,97|3,6" }, h.Radky("listViewAkcie"));
                Assert.Equal(new[] { "akcieA|1,6|3,47", "akcieC|8,15|10,48" }, h.Radky("listViewPortfolio"));
                Assert.Equal(new[] { "0", "0" }, h.Radky("listViewVahy"));

                h.Vyber("listViewPortfolio", 0);
                h.Klikni("buttonZPortfolia");
                Assert.Equal(new[] { "akcieB|1,97|3,6", "akcieA|1,6|3,47" }, h.Radky("listViewAkcie"));
                Assert.Equal(new[] { "akcieC|8,15|10,48" }, h.Radky("listViewPortfolio"));
                Assert.Equal(new[] { "0" }, h.Radky("listViewVahy"));
                Assert.Single(h.Pole<PortfolioH>("portfolio").seznamVah);
            }
        }

        [Fact]
        public void UpravVahu_PoOdebraniAkcieZapiseVahuSpravneAkcie()
        {
            // Weights 0 and 1 are entered for the first two stocks.
            using (HlavniOkno h = SPortfoliem(0, 1))
            {
                h.Vyber("listViewPortfolio", 0);
                h.Klikni("buttonZPortfolia");
                // After akcieA is gone, index 1 is akcieC, so only akcieB remains, and its weight
                // of 1 must stay with it.
                h.Vyber("listViewPortfolio", 1);
                h.Klikni("buttonZPortfolia");
                Assert.Equal(new[] { "1" }, h.Radky("listViewVahy"));

                // With the single weight 1, the portfolio's return and risk equal akcieB's own
                // 1,97 and 3,6.
                h.Klikni("buttonSpoctiVahy");
                Assert.Empty(h.Zpravy);
                Assert.Equal(1.97m, h.Pole<NumericUpDown>("numericUpDownVynos").Value);
                Assert.Equal(3.6m, h.Pole<NumericUpDown>("numericUpDownRiziko").Value);

                // In return mode, editing a weight is refused.
                h.Pole<RadioButton>("radioButtonV").Checked = true;
                h.Klikni("buttonUpravVahy");
                Assert.Equal(new[] { "Musí být zaškrnut příslušný radiobutton." }, h.Zpravy);
            }
        }

        [Fact]
        public void BezrizikoveAktivum_PridatUpravitOdebrat()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                // The risk-free asset shows its return and zero risk and gets its own weight row.
                h.Klikni("buttonPridatBez", HlavniOkno.Vypln("buttonOK", "textBoxNazev", "dluhopis", "numericUpDown1", "3,5"));
                Assert.Equal(new[] { "dluhopis|3,5|0" }, h.Radky("listViewPortfolio"));
                Assert.Equal(new[] { "0" }, h.Radky("listViewVahy"));

                h.Klikni("buttonPridatBez");
                Assert.Equal(new[] { "Může být jen jedno bezrizikové aktivum." }, h.Zpravy);

                string vynos = null;
                h.Klikni("buttonUpravitBez", f =>
                {
                    // Read from the open dialog, which shows the stored return with two decimals.
                    vynos = HlavniOkno.Text(f, "numericUpDown1");
                    HlavniOkno.Vypln("buttonOK", "numericUpDown1", "4")(f);
                });
                Assert.Equal("3,50", vynos);
                Assert.Equal(new[] { "dluhopis|4|0" }, h.Radky("listViewPortfolio"));

                h.Klikni("buttonOdebratBezrizikove");
                Assert.Empty(h.Radky("listViewPortfolio"));
                Assert.Empty(h.Radky("listViewVahy"));
                // Removing it also drops its weight entry.
                Assert.Empty(h.Pole<PortfolioH>("portfolio").seznamVah);

                // Once gone, it can be neither removed nor edited.
                h.Klikni("buttonOdebratBezrizikove");
                Assert.Equal(new[] { "Nelze odebrat." }, h.Zpravy);
                h.Klikni("buttonUpravitBez");
                Assert.Equal(new[] { "Nejdřív je třeba bezrizikové aktivum přidat." }, h.Zpravy);
                h.Klikni("buttonPridatBez", f =>
                {
                    // An empty name is refused, and Storno then leaves the portfolio empty.
                    HlavniOkno.Vypln("buttonOK", "textBoxNazev", "")(f);
                    HlavniOkno.Vypln("buttonStorno")(f);
                });
                Assert.Equal(new[] { "Nebyl vyplněn název!" }, h.Zpravy);
                Assert.Empty(h.Radky("listViewPortfolio"));
            }
        }

        [Fact]
        public void SpoctiZVah_VynosRizikoMaticeAUlozeni()
        {
            using (HlavniOkno h = SPortfoliem(0.2m, 0.3m, 0.5m))
            {
                h.Klikni("buttonSpoctiVahy");
                // 4,986 is 0,2·1,6 + 0,3·1,97 + 0,5·8,15, built from the listed stock returns.
                Assert.Equal(4.986, (double)h.Pole<NumericUpDown>("numericUpDownVynos").Value, 3);
                Assert.Equal(5.1015, (double)h.Pole<NumericUpDown>("numericUpDownRiziko").Value, 3);
                DataGridView kov = h.Pole<DataGridView>("dataGridView1");
                // Grid cells hold rounded numbers: a diagonal covariance cell, an off-diagonal
                // one, then a correlation.
                Assert.Equal(0.0012, kov.Rows[0].Cells[0].Value);
                Assert.Equal(-0.0022, kov.Rows[1].Cells[2].Value);
                Assert.Equal(-0.5831, h.Pole<DataGridView>("dataGridViewKorelacni").Rows[2].Cells[1].Value);

                string cesta = HlavniOkno.NovySoubor();
                h.Klikni("buttonUlozitPortfolio", h.Soubor("saveFileDialog2", cesta));
                // The report gives return and risk to four decimals, a blank line, then each
                // weight.
                Assert.Equal(new[] { "Výnos portfolia: 4,9860%", "Riziko portfolia: 5,1015%", "", "akcieA váha: 0,2", "akcieB váha: 0,3", "akcieC váha: 0,5" }, File.ReadAllLines(cesta));
            }
        }

        [Fact]
        public void SpoctiZVah_SouctuRuznemuOdJedneOhlasi()
        {
            // 0,2 + 0,3 + 0,4 = 0,9, not 1.
            using (HlavniOkno h = SPortfoliem(0.2m, 0.3m, 0.4m))
            {
                h.Klikni("buttonSpoctiVahy");
                Assert.Equal(new[] { "Součet vah se musí rovnat 1." }, h.Zpravy);
            }
        }

        [Fact]
        public void SpoctiProVynosARiziko_RizikoZVynosuVratiTyzVahy()
        {
            using (HlavniOkno h = SPortfoliem())
            {
                // Return mode with a 4 % target. The expected weights, one of them negative, sum
                // to 1.
                h.Pole<RadioButton>("radioButtonV").Checked = true;
                h.Pole<NumericUpDown>("numericUpDownVynos").Value = 4;
                h.Klikni("buttonSpoctiVahy");
                double[] vahy = h.Cisla("listViewVahy");
                Assert.Equal(new[] { -0.0884, 0.7652, 0.3232 }, vahy);
                Assert.Equal(2.7697, (double)h.Pole<NumericUpDown>("numericUpDownRiziko").Value, 3);
                // One column per portfolio stock.
                Assert.Equal(3, h.Pole<DataGridView>("dataGridViewKorelacni").ColumnCount);

                // Risk mode, with 2,7697 still in the risk box, must give back the same weights
                // and the 4 % return.
                h.Pole<RadioButton>("radioButtonR").Checked = true;
                h.Klikni("buttonSpoctiVahy");
                Assert.Empty(h.Zpravy);
                Assert.Equal(vahy, h.Cisla("listViewVahy"), (a, b) => Math.Abs(a - b) < 0.0002);
                Assert.Equal(4, (double)h.Pole<NumericUpDown>("numericUpDownVynos").Value, 3);

                // A 1 % risk is expected to be refused.
                h.Pole<NumericUpDown>("numericUpDownRiziko").Value = 1;
                h.Klikni("buttonSpoctiVahy");
                Assert.Equal(new[] { "Nelze mít portfolio s požadovaným rizikem." }, h.Zpravy);
            }
        }

        [Fact]
        public void SpoctiSBezrizikovymAktivem_TecnePortfolio()
        {
            using (HlavniOkno h = SPortfoliem())
            {
                // A 1 % risk-free asset is added after the stocks. In return mode, the stock
                // weights sum to 1, and the risk-free entry is expected to read back as NaN
                // through Cisla.
                h.Klikni("buttonPridatBez", HlavniOkno.Vypln("buttonOK", "textBoxNazev", "dluhopis", "numericUpDown1", "1"));
                h.Pole<RadioButton>("radioButtonV").Checked = true;
                h.Klikni("buttonSpoctiVahy");
                Assert.Equal(new[] { -0.2511, 0.8417, 0.4094, double.NaN }, h.Cisla("listViewVahy"));
                Assert.Equal(4.5928, (double)h.Pole<NumericUpDown>("numericUpDownVynos").Value, 3);
                Assert.Equal(3.2810, (double)h.Pole<NumericUpDown>("numericUpDownRiziko").Value, 3);

                // akcieA moved out and back in stands after the risk-free asset: the same portfolio.
                h.Vyber("listViewPortfolio", 0);
                h.Klikni("buttonZPortfolia");
                h.Vyber("listViewAkcie", 0);
                h.Klikni("buttonDoPortfolia");
                h.Klikni("buttonSpoctiVahy");
                // The same weights shifted with their stocks, and the same risk.
                Assert.Equal(new[] { 0.8417, 0.4094, double.NaN, -0.2511 }, h.Cisla("listViewVahy"));
                Assert.Equal(3.2810, (double)h.Pole<NumericUpDown>("numericUpDownRiziko").Value, 3);
            }
        }
    }
}
