using System;
using System.Collections;

namespace TeoriePortfolia
{
    /// <summary>
    /// Akcie expertní metody: počáteční cena a scénáře cen s pravděpodobnostmi od expertů
    /// </summary>
    public class AkcieExpert : Akcie
    {
        private double pocatecniCena;
        /// <summary>
        /// Počáteční cena akcie P0
        /// </summary>
        public double PocatecniCena
        {
            get { return pocatecniCena; }
            set { pocatecniCena = value; }
        }

        private int pocetExpertu;
        /// <summary>
        /// Počet expertů k
        /// </summary>
        public int PocetExpertu
        {
            get { return pocetExpertu; }
            set { pocetExpertu = value; }
        }

        private Matice maticeOdhadu;
        /// <summary>
        /// n řádků (scénářů) a k + 1 sloupců: ve sloupci 0 cena scénáře, ve sloupcích 1..k
        /// pravděpodobnost, kterou mu dává každý expert
        /// </summary>
        public Matice MaticeOdhadu
        {
            get { return maticeOdhadu; }
            set { maticeOdhadu = value; }
        }

        private ArrayList sznPrsti = new ArrayList();
        /// <summary>
        /// Souhrnná pravděpodobnost každého scénáře (průměr odhadů expertů), jedna na řádek
        /// </summary>
        public ArrayList SeznamPrsti
        {
            get { return sznPrsti; }
            set { sznPrsti = value; }
        }

        /// <summary>
        /// Výnos scénáře na řádku i vůči počáteční ceně
        /// </summary>
        private double VynosScenare(int i)
        {
            return (maticeOdhadu[i, 0] - pocatecniCena) / pocatecniCena;
        }

        /// <summary>
        /// Vypočítá očekávaný výnos akcie z odhadů expertů
        /// </summary>
        /// <returns>vynos</returns>
        public double SpoctiVynosExp()
        {
            // Each scenario's probability is the mean of the experts' probabilities on its row;
            // the return is Σ p_i·(c_i − P0)/P0, rounded to 4 decimals as in SpoctiVynosHist.
            sznPrsti = new ArrayList();
            double suma = 0;
            for (int i = 0; i < maticeOdhadu.Radky; i++)
            {
                double p = 0;
                for (int j = 1; j <= pocetExpertu; j++)
                    p += maticeOdhadu[i, j];
                p = p / pocetExpertu;
                sznPrsti.Add(p);
                suma += p * VynosScenare(i);
            }
            return VynosAkcie = Math.Round(suma, 4);
        }

        /// <summary>
        /// Vypočítá riziko akcie z odhadů expertů
        /// </summary>
        /// <returns>riziko</returns>
        public double SpoctiRizikoExp()
        {
            // Standard deviation √Σ p_i·(r_i − VynosAkcie)², so SpoctiVynosExp must run first.
            double suma = 0;
            for (int i = 0; i < maticeOdhadu.Radky; i++)
                suma += (double)sznPrsti[i] * Math.Pow(VynosScenare(i) - VynosAkcie, 2);
            return RizikoAkcie = Math.Round(Math.Sqrt(suma), 4);
        }

        /// <summary>
        /// Vrací odhady, na každém řádku "cena;p1;…;pk" ukončeném koncem řádku
        /// </summary>
        public string VypisOdhadu()
        {
            string s = "";
            for (int i = 0; i < maticeOdhadu.Radky; i++)
            {
                s += maticeOdhadu[i, 0];
                for (int j = 1; j <= pocetExpertu; j++)
                    s += ";" + maticeOdhadu[i, j];
                s += Environment.NewLine;
            }
            return s;
        }

        /// <summary>
        /// Vrací akcii ve formátu souboru expertní metody: řádek "název;P0;n;k" a pak n řádků odhadů
        /// </summary>
        /// <returns>Text</returns>
        public override string ToString()
        {
            return NazevAkcie + ";" + pocatecniCena + ";" + maticeOdhadu.Radky + ";" + pocetExpertu + Environment.NewLine + VypisOdhadu();
        }
    }

    /// <summary>
    /// Seznam akcií expertní metody
    /// </summary>
    public class SeznamAkciiExp : SeznamAkcii
    {
        public new AkcieExpert DejAkcii(int index)
        {
            return (AkcieExpert)base.DejAkcii(index);
        }
    }
}
