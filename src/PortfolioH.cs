using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;




namespace TeoriePortfolia
{
    /// <summary>
    /// Souhrn pro PortfolioH
    /// </summary>
    public class PortfolioH
    {

        //Portfolio v ArrayListu
        public ArrayList portfolio;



        public ArrayList seznamVah = new ArrayList();

        // Optim. parametry portfolia
        private double dhvezda = 0;
        /// <summary>
        /// Set by SpoctiVahy. dhvezda is r·d, rhvezda is the return of the minimum-variance
        /// weights, shvezda is their variance and theta is the step taken along d.
        /// </summary>
        private double rhvezda;
        private double shvezda;
        private double theta;

        private double vynosPortfolia; // Vynos portfolia
        public double VynosPortfolia
        {
            get { return vynosPortfolia; }
            set { vynosPortfolia = value; }
        }

        private Matice kovariacni; // kovariacni matice
        public Matice Kovariacni
        {
            get { return kovariacni; }
            set { kovariacni = value; }
        }

        /// <summary>
        /// A standard deviation, as SpoctiRizikoVynos and SpoctiVahy store it.
        /// </summary>
        private double rizikoPortfolia; // Riziko portfolia
        public double RizikoPortfolia
        {
            get { return rizikoPortfolia; }
            set { rizikoPortfolia = value; }
        }

        // Konstruktor
        public PortfolioH()
        {
            portfolio = new ArrayList();
            seznamVah = new ArrayList();

        }

        /// <summary>
        /// Přidá do portfolia akcii
        /// </summary>
        /// <param name="prvek">Akcie</param>
        public void Pridej(Akcie prvek)
        {
            portfolio.Add(prvek);
            seznamVah.Add("0");
        }

        /// <summary>
        /// Vymaze akcii z portfolia
        /// </summary>
        /// <param name="index">index odebiraneho prvku</param>
        public void Vymaz(int index)
        {
            portfolio.RemoveAt(index);
            seznamVah.RemoveAt(index);
        }

        /// <summary>
        /// Vrací Akcii na daném indexu
        /// </summary>
        /// <param name="index">index akcie</param>
        /// <returns>Akcie</returns>
        public Akcie DejAkcii(int index)
        {

            return (Akcie)portfolio[index];

        }

        /// <summary>
        /// Zjisti index bezrizikove akcie
        /// </summary>
        /// <returns>index bezrizikove akcie</returns>
        public int DejIndexBez()
        {
            // Only the first asset with zero risk counts as risk-free. Any later zero-risk asset
            // is treated as risky.
            foreach (Akcie a in portfolio)
                if (a.RizikoAkcie == 0)
                    return portfolio.IndexOf(a);
            return -1;
        }

        /// <summary>
        /// Vrací počet akcií v portfoliu
        /// </summary>
        /// <returns></returns>
        public int PocetAkcii()
        {
            return portfolio.Count;
        }


        /// <summary>
        /// Vypočítá váhy jednotlivých akcií v portfoliu
        /// </summary>
        public void SpoctiVahy(double minVynos, double maxRiziko)
        {
            // Needs Kovariacni, VynosAkcie and RizikoAkcie computed first. Pass a target return
            // with maxRiziko 0, or a maximum risk with minVynos 0. If both are nonzero it throws;
            // if both are zero the target return is 0. With a risk-free asset both arguments are
            // ignored.
            int indexBezAkcie = DejIndexBez();

            Akcie BezAkcie = new Akcie();
            if (indexBezAkcie != -1)
            {
                BezAkcie = DejAkcii(indexBezAkcie);
                // The risk-free asset is taken out so the system covers only risky assets, and it
                // is put back at the end.
                portfolio.RemoveAt(indexBezAkcie);
            }


            int n = PocetAkcii();
            // Bordered Lagrange system for minimum variance with weights summing to one. For n = 2
            // it is [[2σ1², 2c, 1], [2c, 2σ2², 1], [1, 1, 0]], and A[n, n] stays 0.
            Matice A = new Matice(n + 1, n + 1);
            for (int i = 0; i < n; i++)
                A[i, i] = 2 * Math.Pow(DejAkcii(i).RizikoAkcie, 2);

            for (int i = 0; i < n; i++)
                for (int j = i + 1; j < n; j++)
                {
                    // Kovariacni covers the whole portfolio, so past the risk-free asset taken out
                    // its indices are one higher.
                    int ki = (indexBezAkcie != -1 && i >= indexBezAkcie) ? i + 1 : i;
                    int kj = (indexBezAkcie != -1 && j >= indexBezAkcie) ? j + 1 : j;
                    A[i, j] = 2 * Kovariacni[ki, kj];
                    A[j, i] = A[i, j];
                }

            for (int i = 0; i < n; i++)
            {
                A[i, n] = 1;
                A[n, i] = 1;
            }



            // Ainv is symmetric. Row n over the first n columns gives the minimum-variance
            // weights, which sum to 1. d sums to 0, so adding theta·d keeps the total weight at 1.
            Matice Ainv = A.Inverz(A);

            ArrayList d = new ArrayList();
            d.Clear();
            for (int i = 0; i < n; i++)
            {
                double temp = 0;
                for (int j = 0; j < n; j++)
                    temp += Ainv[i, j] * DejAkcii(j).VynosAkcie;
                d.Add(temp);
            }
            dhvezda = 0;
            rhvezda = 0;
            shvezda = 0;
            for (int i = 0; i < n; i++)
            {

                dhvezda += ((double)d[i] * DejAkcii(i).VynosAkcie);

                rhvezda += DejAkcii(i).VynosAkcie * Ainv[n, i];
            }


            // Halving removes the factor 2 in A, so shvezda is the variance of the
            // minimum-variance weights.
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)

                    shvezda += Ainv[n, i] * Ainv[n, j] * A[i, j] / 2;

            if (indexBezAkcie != -1)
            {

                // Only this branch sets VynosPortfolia and RizikoPortfolia.
                // theta = 2·shvezda / (rhvezda − rf) gives the tangency portfolio of the risky
                // assets; shvezda is a variance, as in the branch below.
                theta = 2 * shvezda / (rhvezda - BezAkcie.VynosAkcie);
                VynosPortfolia = rhvezda + theta * dhvezda;
                RizikoPortfolia = Math.Sqrt(shvezda + Math.Pow(theta, 2) *
                    dhvezda / 2);
            }
            else
            {
                // The target-return branch makes rhvezda + theta·dhvezda equal minVynos. Example:
                // rhvezda 0.01, dhvezda 0.5 and minVynos 0.02 give theta 0.02. Variance along d is
                // shvezda + theta²·dhvezda/2, and the risk branch solves that for maxRiziko. If
                // maxRiziko² is below shvezda, Math.Sqrt returns NaN.
                if (maxRiziko == 0)
                    theta = (minVynos - rhvezda) / dhvezda;
                else if (minVynos == 0)
                    theta = Math.Sqrt(2 * (Math.Pow(maxRiziko, 2) - shvezda) / dhvezda);
                else
                    throw new Exception("nekde se stala chyba");

            }

            seznamVah.Clear();

            for (int i = 0; i < n; i++)
            {
                // Weights are rounded to 4 decimals, so their sum can miss 1 in the last digit.
                double vektorW = Math.Round(Ainv[n, i] + theta * (double)d[i], 4);
                seznamVah.Add(vektorW);
            }


            //vraceni bezrizikove akcie na puvodni misto
            if (indexBezAkcie != -1)
            {
                // The new lists put the risk-free asset back at its original index with weight
                // NaN, and later risky weights move up by one. References to the old portfolio
                // list still see it without the risk-free asset.
                ArrayList novyPortfolio = new ArrayList();
                ArrayList novyVahy = new ArrayList();

                for (int i = 0; i < (n + 1); i++)
                {
                    if (i < indexBezAkcie)
                    {
                        novyPortfolio.Add(DejAkcii(i));
                        novyVahy.Add(seznamVah[i]);
                    }
                    else if (i == indexBezAkcie)
                    {
                        novyPortfolio.Add(BezAkcie);
                        novyVahy.Add(Double.NaN);
                    }
                    else
                    {

                        novyPortfolio.Add(DejAkcii(i - 1));
                        novyVahy.Add(seznamVah[i - 1]);
                    }
                }
                portfolio = novyPortfolio;
                seznamVah = novyVahy;
            }
        }



        /// <summary>
        /// Zjistí nejmenší délku zoumaneného seznamu cen v akciích, který je zároveň nejdelší, který lze odpovídající všem akciím v portfoliu
        /// </summary>
        /// <returns>minimální délka</returns>
        public int SpoctiPocetObdobi()
        {
            // The start value caps the result at 1000, and 1000 is returned when there is no risky
            // asset. Zero-risk assets do not count.
            int min = 1000;
            foreach (Akcie a in portfolio)
            {
                if (a.RizikoAkcie != 0)
                {
                    if (min > a.SeznamCen.Count) min = a.SeznamCen.Count;
                }
                else
                    continue;
            }//end foreach

            return min;
        }

        /// <summary>
        /// Vypočítá matici kovariance pro jednotlivé akcie v seznamu
        /// </summary>
        /// <returns>vrací Matici</returns>
        public Matice SpoctiKovarianci()
        {
            int n = PocetAkcii();
            Matice c = new Matice(n, n);

            int seznamCenMin = SpoctiPocetObdobi();

            double mi = 0;
            double mj = 0;

            // The diagonal holds the variance, taken as RizikoAkcie squared and rounded to 4
            // decimals.
            for (int i = 0; i < n; i++)//výpočet rozptylu do diagoály !!!!!!
            {
                double x = Math.Round(Math.Pow(DejAkcii(i).RizikoAkcie, 2), 4);
                c[i, i] = x;

            }

            for (int i = 0; i < n; i++)
            {
                Akcie ai = DejAkcii(i);
                for (int j = i + 1; j < n; j++)
                {
                    double sum = 0;
                    Akcie a2 = DejAkcii(j);
                    // Any pair with a zero-risk asset gets covariance 0.
                    if (ai.RizikoAkcie == 0 || a2.RizikoAkcie == 0)
                        c[i, j] = c[j, i] = 0;
                    else
                    {
                        // Sample covariance of simple returns over the first seznamCenMin prices,
                        // centred on each asset's own mean. Example: 13 prices give 12 returns and
                        // a divisor of 11, matching SpoctiRizikoHist. Each risky asset needs at
                        // least 3 prices.
                        for (int k = 1; k < seznamCenMin; k++)
                        {

                            mi = ((Convert.ToDouble(ai.SeznamCen[k]) - Convert.ToDouble(ai.SeznamCen[k - 1])) / Convert.ToDouble(ai.SeznamCen[k - 1])) - ai.VynosAkcie;

                            mj = ((Convert.ToDouble(a2.SeznamCen[k]) - Convert.ToDouble(a2.SeznamCen[k - 1])) / Convert.ToDouble(a2.SeznamCen[k - 1])) - a2.VynosAkcie;
                            sum += mj * mi;
                        }

                        sum = sum / (seznamCenMin - 2);
                        c[i, j] = Math.Round(sum, 4);
                        c[j, i] = c[i, j];

                    }
                }
            }
            this.Kovariacni = c;
            return c;
        }

        /// <summary>
        /// Sestavení rizika a vynosu portfolia v tride PortfolioH
        /// Na základě vah akcií v portfoliu ze seznamu {seznamVah}
        /// </summary>
        public void SpoctiRizikoVynos()
        {
            // Needs Kovariacni in the same asset order and one weight per asset. A NaN weight, as
            // SpoctiVahy stores for the risk-free asset, makes both results NaN.
            VynosPortfolia = 0;

            for (int i = 0; i < PocetAkcii(); i++)
            {
                VynosPortfolia += DejAkcii(i).VynosAkcie * Convert.ToDouble(seznamVah[i]);
            }

            RizikoPortfolia = 0;

            for (int i = 0; i < PocetAkcii(); i++)
            {
                // The total is the variance Σ w²σ² + 2 Σ w_i w_j c_ij; the risk is its square
                // root.
                RizikoPortfolia += Math.Pow(DejAkcii(i).RizikoAkcie, 2)
                            * Math.Pow(Convert.ToDouble(seznamVah[i]), 2);
            }


            for (int i = 0; i < PocetAkcii() - 1; i++)
                for (int j = (i + 1); j < PocetAkcii(); j++)
                {
                    RizikoPortfolia += 2 * Convert.ToDouble(seznamVah[i])
                                    * Convert.ToDouble(seznamVah[j])
                                    * Kovariacni[i, j];
                }

            RizikoPortfolia = Math.Sqrt(RizikoPortfolia);

            Math.Round(VynosPortfolia, 2);
            Math.Round(RizikoPortfolia, 2);

        }


        /// <summary>
        /// Pro zjištění stupně korelace akcií v portfoliu
        /// </summary>
        /// <returns>Matice</returns>
        public Matice SpoctiKorelacni()
        {
            // Needs Kovariacni from SpoctiKovarianci. A zero-risk asset gets NaN on the diagonal.
            Matice mat = new Matice(this.Kovariacni.Radky, this.Kovariacni.Sloupce);
            for (int i = 0; i < mat.Radky; i++)
            {
                for (int j = 0; j < mat.Sloupce; j++)
                {
                    if (i == j)
                    {
                        if (DejAkcii(i).RizikoAkcie != 0)
                        {

                            mat[i, i] = 1;
                        }
                        else
                            mat[i, i] = Double.NaN;
                    }

                    else
                    {
                        // A pair that includes a zero-risk asset gives 0/0, which is NaN.
                        double rij = Kovariacni[i, j] / (DejAkcii(i).RizikoAkcie * DejAkcii(j).RizikoAkcie);
                        // ve výsledku se my počítá v precision 0 /mera pro korelaci/ a pak kdyz se autputuje matice se mi tam objevi hodnota 1.123123... protože v prvotnim výpočtu měla precision 4 
                        if (rij > 1)
                        {
                            mat[i, j] = 1;
                        }
                        else if (rij < -1)
                        {
                            mat[i, j] = -1;
                        }
                        else
                            mat[i, j] = Math.Round(rij, 4);
                    }
                }
            }
            return mat;
        }//end of metoda

    }//end of class
}
