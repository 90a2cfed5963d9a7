using System;
using System.Linq;

namespace TeoriePortfolia
{
    public class Matice
    {
        private double[,] hodnoty;

        /// <summary>
        /// Row permutation from LUrozklad. Row i of P·A is row pi[i] of the input.
        /// </summary>
        private int[] pi;

        private int pocetRadku;//pocet radku
        public int Radky
        {
            get { return pocetRadku; }
            set { pocetRadku = value; }
        }
        private int pocetSloupcu;//pocet sloupcu
        public int Sloupce
        {
            get { return pocetSloupcu; }
            set { pocetSloupcu = value; }
        }

        //Konstruktor vytvoří prázdnou matici daného rozměru
        public Matice(int radky, int sloupce)
        {
            Radky = radky;
            Sloupce = sloupce;
            hodnoty = new double[radky, sloupce];
        }


        /// <summary>
        /// Factors from LUrozklad. Callers check L for null so the matrix is decomposed once and
        /// then reused.
        /// </summary>
        private Matice L = null;
        private Matice U = null;

        /// <summary>
        /// Indexer matice
        /// </summary>
        /// <param name="n">index řádku</param>
        /// <param name="m">index sloupce</param>
        /// <returns></returns>
        public double this[int n, int m]
        {
            get { return hodnoty[n, m]; }
            set { hodnoty[n, m] = value; }
        }

        /// <summary>
        /// Sign of the permutation, flipped on each real row swap. Det multiplies it in.
        /// </summary>
        private Double detOfP = 1;

        /// <summary>
        /// Vlastnost ověřující, zda je matice čtvercová
        /// </summary>
        public bool JeCtvercova
        {
            get
            {
                return Radky == Sloupce;
            }
        }

        /// <summary>
        /// Vrací k-tý sloupec matice jako vektor
        /// </summary>
        /// <returns></returns>
        public Matice DejSloupec(int k)
        {
            Matice v = new Matice(Radky, 1);
            for (int i = 0; i < Radky; i++)
                v[i, 0] = this.hodnoty[i, k];
            return v;
        }

        public void NahradSloupec(Matice v, int k)
        {
            // v must have at least Radky rows.
            for (int i = 0; i < Radky; i++)
                hodnoty[i, k] = v[i, 0];
        }

        /// <summary>
        /// Vrací jednotkovou matici
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public Matice Jednotkova(Matice vstup)
        {
            // Only the shape of vstup is used, and ones go on the first min(rows, columns)
            // diagonal places.
            int pom = Math.Min(vstup.Radky, vstup.Sloupce); //zvoleno nejmensi rozmer;
            Matice novy = new Matice(vstup.Radky, vstup.Sloupce);
            for (int i = 0; i < pom; i++)
            {
                novy[i, i] = 1;
            }
            return novy;
        }

        /// <summary>
        /// Vrací nulovou matici
        /// </summary>
        /// <param name="n">Počet řádků</param>
        /// <param name="m">Počet sloupců</param>
        /// <returns></returns>
        public static Matice Nulova(int n, int m)
        {
            Matice novy = new Matice(n, m);
            for (int i = 0; i < n; i++)
                for (int j = 0; j < m; j++)
                {
                    novy[i, j] = 0;
                }
            return novy;
        }

        /// <summary>
        /// Vrací kopií Matice
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public Matice Kopie(Matice vstup)
        {
            Matice novy = new Matice(vstup.Radky, vstup.Sloupce);
            for (int i = 0; i < novy.Radky; i++)
                for (int j = 0; j < novy.Sloupce; j++)
                {
                    novy[i, j] = vstup[i, j];
                }
            return novy;
        }

        public void LUrozklad(Matice matice)
        {

            // Partial pivoting gives P·A = L·U, where L has a unit diagonal. The loops use this
            // instance's Radky and Sloupce, so the matrix it is given must be of this size.
            if (!matice.JeCtvercova) throw new Exception("LU rozklad pouze na čtvercové matici."); ;
            L = matice.Jednotkova(matice);
            U = matice.Kopie(matice);

            pi = new int[Radky];
            for (int i = 0; i < Radky; i++)
            {
                pi[i] = i;
            }
            double temp;
            int mi, temppi;
            for (int i = 0; i < Sloupce - 1; i++)
            {
                temp = 0;
                mi = 0;
                temppi = 0;
                //hledani pivota (absol zaporne)
                for (int j = i; j < Radky; j++)
                {
                    // The largest absolute value in column i, at or below the diagonal, becomes
                    // the pivot.
                    if (Math.Abs(U[j, i]) > temp)
                    {
                        temp = Math.Abs(U[j, i]);
                        mi = j;
                    }
                }
                // A column that is zero from the diagonal down means the matrix is singular. The
                // last diagonal entry of U is not tested here, because the loop stops one column
                // early.
                if (temp == 0) throw new Exception("The matrix is singular!");
                //osetrení
                temppi = pi[i];
                pi[i] = pi[mi];
                pi[mi] = temppi;
                // prohození řádků pomocí i a mi
                for (int k = 0; k < i; k++)
                {
                    // Only the multipliers already found, left of column i, move with the row. The
                    // unit diagonal of L stays in place.
                    temp = L[i, k];
                    L[i, k] = L[mi, k];
                    L[mi, k] = temp;
                }
                if (i != mi) detOfP = detOfP * -1;
                for (int k = 0; k < Sloupce; k++)
                {
                    temp = U[i, k];
                    U[i, k] = U[mi, k];
                    U[mi, k] = temp;
                }

                //eliminace
                for (int k = i + 1; k < Radky; k++)
                {
                    // The multiplier is kept in L, and row k of U loses its entry in column i.
                    L[k, i] = U[k, i] / U[i, i];
                    for (int j = i; j < Sloupce; j++)
                    {
                        U[k, j] = U[k, j] - L[k, i] * U[i, j];
                    }
                }
            }
        }

        /// <summary>
        /// Řeší soustavu lineárních rovnic
        /// </summary>
        /// <param name="v">Vektor výsledku</param>
        /// <returns>Matici s výsledky</returns>
        public Matice ResSoustavu(Matice v)
        {
            if (Radky != Sloupce) throw new Exception("The matrix is not square!");
            if (Radky != v.Radky) throw new Exception("Wrong number of results in solution vector!");
            if (this.L == null) this.LUrozklad(this);
            // Solves L·y = P·v, then U·x = y.
            Matice b = new Matice(Radky, 1);
            for (int i = 0; i < Radky; i++)
            {
                b[i, 0] = v[pi[i], 0];
            }
            // No division is needed, because L has ones on its diagonal.
            Matice k = DoprednaSubs(L, b);
            Matice x = ZpetnaSubs(U, k);
            return x;
        }

        /// <summary>
        /// Vrací délku vektoru
        /// </summary>
        /// <returns>Délka vektoru</returns>
        public int VektorDelka()
        {
            // Returns 0 when neither dimension is 1.
            if (Radky > 1 && Sloupce > 1) return 0;
            return Math.Max(Sloupce, Radky);
        }

        public Matice Inverz(Matice matice)
        {
            if (!matice.JeCtvercova) throw new Exception("LU rozklad pouze na čtvercové matici."); ;
            // Column i of the inverse solves A·x = e_i, and all n solves reuse one decomposition.
            // L and U of matice are kept in this instance, as DejP keeps them.
            if (this.L == null) this.LUrozklad(matice);
            Matice valueReturned = new Matice(Radky, Sloupce);
            for (int i = 0; i < Radky; i++)
            {
                Matice E = Nulova(Radky, 1);
                E[i, 0] = 1;
                Matice e = ResSoustavu(E);
                valueReturned.NahradSloupec(e, i);
            }
            return valueReturned;
        }

        /// <summary>
        /// Determinant
        /// </summary>
        /// <param name="mat">Matice, ze které je počítán determinant</param>
        /// <returns>Samotný determinant</returns>
        public double Det(Matice mat)
        {
            if (this.L == null) this.LUrozklad(mat);
            // Example: one row swap and a U diagonal of 2 and 3 give -6.
            Double det = this.detOfP;
            for (int i = 0; i < Radky; i++)
            {
                det *= U[i, i];
            }
            return det;
        }

        /// <summary>
        /// Vrací permutační matici sestavenou z pi
        /// </summary>
        /// <param name="mat">Matice, ze které je Pi získaváno</param>
        /// <returns>Permutační matice</returns>
        public Matice DejP(Matice mat)
        {
            if (this.L == null) this.LUrozklad(mat);
            Matice P = Nulova(Radky, Sloupce);
            for (int i = 0; i < Radky; i++)
            {
                // Row i has its 1 in column pi[i], so P·A = L·U.
                P[i, pi[i]] = 1;
            }
            return P;
        }

        /// <summary>
        /// Doprední substituce
        /// </summary>
        /// <param name="A">Matice s daty</param>
        /// <param name="b">Matice (vektor) s výsledky</param>
        /// <returns>Vyřešený vektor</returns>
        public static Matice DoprednaSubs(Matice A, Matice b)
        {
            if (A.L == null) A.LUrozklad(A);
            int k = A.Radky;
            Matice vykl = new Matice(k, 1);
            double suma = 0;
            // Assumes a unit diagonal and never divides, so only the L from LUrozklad fits here.
            vykl[0, 0] = b[0, 0];

            for (int i = 1; i < k; i++)
            {
                suma = 0;
                for (int j = 0; j < i; j++)
                {
                    suma = suma + A[i, j] * vykl[j, 0];
                }
                vykl[i, 0] = b[i, 0] - suma;
            }
            return vykl;
        }

        /// <summary>
        /// Zpětná substituce
        /// </summary>
        /// <param name="A">Matice s daty</param>
        /// <param name="b">Matice (vektor) s výsledky</param>
        /// <returns>Vyřešený vektor</returns>
        public static Matice ZpetnaSubs(Matice A, Matice b)
        {
            if (A.L == null) A.LUrozklad(A);
            int k = A.Radky;
            Matice vykl = new Matice(k, 1);
            double suma = 0;
            // Works from the last row up. A zero on the diagonal of U gives infinity or NaN.
            vykl[k - 1, 0] = b[k - 1, 0] / A[k - 1, k - 1];

            for (int i = k - 2; i > -1; i--)
            {
                suma = 0;
                for (int j = i + 1; j < k; j++)
                {
                    suma = suma + A[i, j] * vykl[j, 0];
                }
                vykl[i, 0] = (b[i, 0] - suma) / A[i, i];
            }

            return vykl;
        }
    }
}
