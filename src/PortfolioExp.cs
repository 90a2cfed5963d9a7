/*
 * Keeps a portfolio of AkcieExpert assets with an index-aligned list of weights and computes
 * mean-variance results for it. SpoctiKovarianci fills Kovariacni pair by pair, taking each pair's
 * joint outcome probabilities from SpoctiSdruzenePrsti, which solves a quadratic program with
 * Solver Foundation. SpoctiVahy finds weights from a bordered covariance system, SpoctiRizikoVynos
 * evaluates return and risk of the current weights, and SpoctiKorelacni turns Kovariacni into
 * correlations; all three read Kovariacni, so SpoctiKovarianci must run first. Pridej and Vymaz
 * change both lists together so their indices stay matched.
 */
using System;
using System.Collections;
using Microsoft.SolverFoundation.Services;

namespace TeoriePortfolia
{
    public class PortfolioExp
    {
        public ArrayList portfolio;
        public ArrayList seznamVah = new ArrayList();

        private double vynosPortfolia;
        private Matice kovariacni;
        private double rizikoPortfolia;

        /// <summary>
        /// Results of SpoctiVahy for the risky assets: rhvezda is the return and shvezda the
        /// variance of the minimum-variance portfolio, dhvezda is r'y for the y vector built there,
        /// and theta scales y when it is added to the minimum-variance weights.
        /// </summary>
        public double dhvezda = 0;
        public double rhvezda;
        public double shvezda;
        public double theta;


        public PortfolioExp()
        {
            this.portfolio = new ArrayList();
            this.seznamVah = new ArrayList();

        }

        public double VynosPortfolia { get => vynosPortfolia; set => vynosPortfolia = value; }
        public Matice Kovariacni { get => kovariacni; set => kovariacni = value; }
        public double RizikoPortfolia { get => rizikoPortfolia; set => rizikoPortfolia = value; }

        public void Pridej(AkcieExpert prvek)
        {
            this.portfolio.Add(prvek);
            this.seznamVah.Add("0");
        }

        public void Vymaz(Int32 index)
        {
            this.portfolio.RemoveAt(index);
            this.seznamVah.RemoveAt(index);
        }

        public AkcieExpert DejAkcii(Int32 index)
        {
            return (AkcieExpert)(this.portfolio[index]);
        }

        /// <summary>
        /// Returns the index of the first asset with zero risk, or -1; a second zero-risk asset
        /// would stay among the risky ones.
        /// </summary>
        public Int32 DejIndexBez()
        {

            foreach (AkcieExpert a in portfolio)
            {
                if (a.RizikoAkcie == 0)
                {
                    return this.portfolio.IndexOf(a);
                }
            }
            
            return -1;
        }

        public Int32 PocetAkcii()
        {
            return this.portfolio.Count;
        }

        /// <summary>
        /// minVynos and maxRiziko are used only when no asset has zero risk. With maxRiziko 0 the
        /// weights target return minVynos, otherwise with minVynos 0 they target risk maxRiziko,
        /// and with both non-zero an exception is thrown. With a risk-free asset the weights are
        /// those of the tangency portfolio. seznamVah is rebuilt in portfolio order.
        /// </summary>
        public void SpoctiVahy(double minVynos, double maxRiziko)
        {
            AkcieExpert bez = new AkcieExpert();
            int indexBez = DejIndexBez();
            if (indexBez != -1)
            {
                bez = DejAkcii(indexBez);
                // The risk-free asset leaves the list so that indices 0..n-1 below cover only
                // risky assets; it is put back at the same index at the end.
                portfolio.RemoveAt(indexBez);
            }


            double hodnotaY;

            int radky = PocetAkcii();
            int sloupce = PocetAkcii();
            // For n risky assets the (n+1)×(n+1) system has 2Σ in its top-left block and ones in
            // the last row and column. Row radky of its inverse solves the system for the right
            // side (0,…,0,1), and below it is read as the minimum-variance weights w0.
            Matice ABez = new Matice(radky + 1, sloupce + 1);

            for (int i = 0; i < radky ; i++)
            {
               ABez[i, i] = 2 * Math.Pow(DejAkcii(i).RizikoAkcie,2);


                for (int l = i + 1; l < sloupce; l++)
                {
                    // Kovariacni covers the whole portfolio, so past the risk-free asset taken out
                    // its indices are one higher.
                    int ki = (indexBez != -1 && i >= indexBez) ? i + 1 : i;
                    int kl = (indexBez != -1 && l >= indexBez) ? l + 1 : l;
                    ABez[i, l] = 2 *Kovariacni[ki, kl];
                    ABez[l, i] = ABez[i, l];
                }
                ABez[i, sloupce] = 1;
                ABez[sloupce, i] = 1;
            }

            Matice inverzniAbez = ABez.Inverz(ABez);

            ArrayList hodnotyY = new ArrayList();
            hodnotyY.Clear();


            for (int i = 0; i < sloupce; i++)
            {
                hodnotaY = 0;

                for (int l = 0; l < sloupce; l++)
                {
                    // y = M·r, where M is the top-left n×n block of the inverse; the final weights
                    // are w0 + theta·y.
                    hodnotaY = hodnotaY + inverzniAbez[i, l] * DejAkcii(l).VynosAkcie;
                }

                hodnotyY.Add(hodnotaY);

            }
            dhvezda = 0;
            rhvezda = 0;
            shvezda = 0;
            for (int l = 0; l < sloupce; l++)
            {
                dhvezda = dhvezda + (Double)hodnotyY[l] * DejAkcii(l).VynosAkcie;

                rhvezda = rhvezda + DejAkcii(l).VynosAkcie * inverzniAbez[radky, l];
            }

            for (int i = 0; i < sloupce; i++)
            {
                for (int l = 0; l < sloupce; l++)
                {
                    // Adding w0_i·w0_l·2Σ_il/2 over all pairs gives w0'Σw0, the variance of the
                    // minimum-variance portfolio.
                    shvezda = shvezda + (inverzniAbez[radky, i] * inverzniAbez[radky, l] * ABez[i, l])/2;
                }
            }

            if (indexBez != -1)
            {
                // The tangency portfolio of the risky assets, as in PortfolioH.SpoctiVahy.
                theta = (2 * shvezda) / (rhvezda - bez.VynosAkcie);

                VynosPortfolia = rhvezda + theta * dhvezda;
                RizikoPortfolia = Math.Sqrt(shvezda + (Math.Pow(theta, 2) * dhvezda) / 2);
            }
            else
            {
                if (maxRiziko == 0)
                {
                    // Solves rhvezda + theta·dhvezda = minVynos; for example, rhvezda 0.05,
                    // dhvezda 0.5 and minVynos 0.08 give theta 0.06.
                    theta = (minVynos - rhvezda) / (dhvezda);
                }
                else if (minVynos == 0)
                {
                    // Solves shvezda + theta²·dhvezda/2 = maxRiziko². A maxRiziko below the
                    // minimum-variance risk sqrt(shvezda) makes the root NaN.
                    theta = Math.Sqrt(2 * (Math.Pow(maxRiziko, 2) - shvezda) / (dhvezda));
                }
                else
                {
                    // Reached only without a risk-free asset, so the portfolio has not been
                    // shortened when this throws.
                    throw new Exception("nekde se stala chyba");
                }
            }

            seznamVah.Clear();

            for (int i = 0; i < radky; i++)
            {


                // Each weight is w0_i + theta·y_i rounded to 4 decimals; for example, w0_i 0.4,
                // theta 0.06 and y_i 2.5 give 0.55.
                double novaVaha = Math.Round((inverzniAbez[radky, i] + theta * (Double)hodnotyY[i]), 4);

                seznamVah.Add(novaVaha);
            }

            if (indexBez != -1)
            {
                ArrayList novePortfolio = new ArrayList();
                ArrayList novyseznamVah = new ArrayList();

                // Rebuilds both lists at n+1 positions: before indexBez each risky asset keeps its
                // index, at indexBez the risk-free asset returns with weight NaN, and after it
                // risky index i-1 fills position i.
                for (int i = 0; i < radky + 1; i++)
                {
                    if (i < indexBez)
                    {
                        novePortfolio.Add(DejAkcii(i));
                        novyseznamVah.Add(seznamVah[i]);
                    }
                    else if (i == indexBez)
                    {
                        novePortfolio.Add(bez);
                        novyseznamVah.Add(Double.NaN);
                    }
                    else
                    {
                        novePortfolio.Add(DejAkcii(i - 1));
                        novyseznamVah.Add(seznamVah[i - 1]);
                    }

                }
                this.portfolio = novePortfolio;
                this.seznamVah = novyseznamVah;

            }



        }



        /// <summary>
        /// Fills and stores Kovariacni for the whole portfolio. The diagonal is RizikoAkcie², and
        /// each pair is E[RiRj] − μiμj, all rounded to 4 places; a pair with a zero-risk asset gets
        /// 0 without calling the solver.
        /// </summary>
        public Matice SpoctiKovarianci()
        {
            int pocetAkcii = PocetAkcii();
            Matice novaMat = new Matice(pocetAkcii, pocetAkcii);

            for (int I = 0; I < pocetAkcii; I++)
            {
                AkcieExpert akcie = DejAkcii(I);
                novaMat[I, I] = Math.Round(Math.Pow(akcie.RizikoAkcie, 2), 4);
            }

            for (int I = 0; I < pocetAkcii - 1; I++)
            {
                AkcieExpert I_akcie = DejAkcii(I);

                for (int J = I + 1; J < pocetAkcii; J++)
                {
                    AkcieExpert J_akcie = DejAkcii(J);
                    if (I_akcie.RizikoAkcie == 0 || J_akcie.RizikoAkcie == 0)
                    {
                        novaMat[J, I] = novaMat[I, J] = 0;
                        continue;
                    }

                    ArrayList sdrPsti = SpoctiSdruzenePrsti(I_akcie, J_akcie);
                    Double ocekavanySoucin = 0;
                    for (int i = 0; i < I_akcie.MaticeOdhadu.Radky; i++)
                    {
                        // Outcome return from row i, column 0 of the estimate matrix: a price of
                        // 110 against a starting price of 100 gives 0.10.
                        Double vynosI = (I_akcie.MaticeOdhadu[i, 0] - I_akcie.PocatecniCena) / I_akcie.PocatecniCena;

                        for (int j = 0; j < J_akcie.MaticeOdhadu.Radky; j++)
                        {
                            Double vynosJ = (J_akcie.MaticeOdhadu[j, 0] - J_akcie.PocatecniCena) / J_akcie.PocatecniCena;

                            Double pi_j = Convert.ToDouble(sdrPsti[j + i * J_akcie.MaticeOdhadu.Radky]);

                            ocekavanySoucin = ocekavanySoucin + vynosI * vynosJ * Math.Round(pi_j, 4);
                        }
                    }
                    novaMat[J, I] = novaMat[I, J] = Math.Round((ocekavanySoucin - I_akcie.VynosAkcie * J_akcie.VynosAkcie), 4);
                }
            }

            return this.Kovariacni = novaMat;
        }

        /// <summary>
        /// RizikoPortfolia ends as the square root of w'Σw, a standard deviation.
        /// </summary>
        public void SpoctiRizikoVynos()
        {
            this.VynosPortfolia = 0;

            for (Int32 i = 0; i < PocetAkcii(); i++)
            {
                this.VynosPortfolia = this.VynosPortfolia + DejAkcii(i).VynosAkcie * Convert.ToDouble(this.seznamVah[i]);
            }

            this.RizikoPortfolia = 0;
            for (Int32 i = 0; i < PocetAkcii(); i++)
            {
                this.RizikoPortfolia = this.RizikoPortfolia + Math.Pow(DejAkcii(i).RizikoAkcie, 2) * Math.Pow(Convert.ToDouble(this.seznamVah[i]), 2);
            }
            for (Int32 i = 0; i < PocetAkcii() - 1; i++)
            {
                for (Int32 j = i + 1; j < PocetAkcii(); j++)
                {
                    this.RizikoPortfolia = this.RizikoPortfolia + 2 * Convert.ToDouble(this.seznamVah[i]) * Convert.ToDouble(this.seznamVah[j]) * Kovariacni[i, j];
                }
            }
            this.RizikoPortfolia = Math.Sqrt(this.RizikoPortfolia);

            Math.Round(this.VynosPortfolia, 2);
            Math.Round(this.RizikoPortfolia, 2);


        }

        /// <summary>
        /// Correlation is Kovariacni[I,J]/(σI·σJ), clamped to [−1, 1] and rounded to 4 places. A
        /// zero-risk asset gets NaN on the diagonal, and its off-diagonal 0/0 (as SpoctiKovarianci
        /// sets 0 there) is NaN, which passes both comparisons and stays NaN.
        /// </summary>
        public Matice SpoctiKorelacni()
        {
            Matice novaMat = new Matice(Kovariacni.Radky, Kovariacni.Sloupce);

            for (int I = 0; I < novaMat.Radky; I++)
            {
                for (int J = 0; J < novaMat.Sloupce; J++)
                {
                    if (I == J)
                    {
                        if (DejAkcii(I).RizikoAkcie == 0)
                        {
                            novaMat[I, I] = Double.NaN;
                        }
                        else
                        {
                            novaMat[I, I] = 1;
                        }
                    }
                    else
                    {
                        Double rij = Kovariacni[I, J] / (DejAkcii(I).RizikoAkcie * DejAkcii(J).RizikoAkcie);

                        if (rij > 1)
                        {
                            novaMat[I, J] = 1;
                        }
                        else if (rij < -1)
                        {
                            novaMat[I, J] = -1;
                        }
                        else
                        {
                            novaMat[I, J] = Math.Round(rij,4);
                        }
                    }
                }
            }

            return novaMat;
        }


        public ArrayList SpoctiSdruzenePrsti(AkcieExpert I, AkcieExpert J)
        {

            ArrayList prst = new ArrayList();

            SolverContext context = SolverContext.GetContext();
            // GetContext returns the shared context, so the previous model is cleared before a new
            // one is built.
            context.ClearModel();
            Model model = context.CreateModel();
            int pocetPromennych = I.MaticeOdhadu.Radky * J.MaticeOdhadu.Radky;
            int pocetOmezeni = (I.MaticeOdhadu.Radky + J.MaticeOdhadu.Radky + 1);

            int radkyI = I.MaticeOdhadu.Radky;
            int radkyJ = J.MaticeOdhadu.Radky;

            Decision[] p = new Decision[pocetPromennych];

            for (int i = 0; i < pocetPromennych; i++)
                p[i] = new Decision(Domain.RealNonnegative, "p" + i.ToString());

            model.AddDecisions(p);

            string[] omezeni = new string[pocetOmezeni];

            string vyraz = string.Empty;

            for (int i = 0; i < pocetPromennych - 1; i++)
                vyraz = vyraz + "p" + i.ToString() + "+";
            vyraz += "p" + (pocetPromennych - 1) + "==1";
            omezeni[0] = vyraz;
            model.AddConstraint("omezeni" + 0.ToString(), omezeni[0]);

            for (int i = 0; i < radkyI; i++)
            {
                vyraz = string.Empty;

                for (int j = 0; j < radkyJ - 1; j++)
                    vyraz = vyraz + "p" + (j + i * radkyJ).ToString() + "+";
                // The probability is written with a dot, whatever decimal separator the current
                // culture gives ToString, so the constraint text reads it as one number.
                vyraz += "p" + ((radkyJ - 1) + i * radkyJ) + "==" + I.SeznamPrsti[i].ToString().Replace(",", ".");

                omezeni[i + 1] = vyraz;
                model.AddConstraint("omezeni" + (i + 1).ToString(), omezeni[i + 1]);
            }

            int j2 = I.MaticeOdhadu.Radky + 1;

            for (int j = 0; j < J.MaticeOdhadu.Radky; j++)
            {
                vyraz = string.Empty;

                for (int i = 0; i < radkyI - 1; i++)
                    vyraz = vyraz + "p" + (j + i * radkyJ).ToString() + "+";
                vyraz += "p" + (j + (radkyI - 1) * radkyJ) + "==" + J.SeznamPrsti[j].ToString().Replace(",", ".");

                omezeni[j2 + j] = vyraz;
                model.AddConstraint("omezeni" + (j2 + j).ToString(), omezeni[j2 + j]);
            }

            string fce = string.Empty;

            for (int i = 0; i < pocetPromennych - 1; i++)
                fce = fce + "p" + i.ToString() + "*p" + i.ToString() + "+";
            fce = fce + "p" + (pocetPromennych - 1).ToString() + "*p" + (pocetPromennych - 1).ToString();

            model.AddGoal("fce", GoalKind.Minimize, fce);

            context.Solve(new InteriorPointMethodDirective());

            for (int i = 0; i < pocetPromennych; i++)
                prst.Add(p[i].ToDouble());


            return prst;


        }


    }
}
