using System;
using System.Collections;

namespace TeoriePortfolia
{
     //<summary>
    //Souhrn pro Akcie
    /// </summary>
    public class Akcie
    {
        public const int MaxNazevAkcie = 30;



        private ArrayList sznCen= new ArrayList();

        public ArrayList SeznamCen
        {
            get { return sznCen; }
            set { sznCen = value; }
        }//prvek k encapsulaci, který slouží k editaci ceny prvku; na tento prvek, je napojen kompletni prvek

        private string nazevAkcie;
        /// <summary>
        /// Jméno a zároveň zkratka společnosti
        /// </summary>
        public string NazevAkcie
        {
            //encapsulace ke správě priapdného netornutriá
            get { return nazevAkcie; }
            set
            {
                // Names longer than MaxNazevAkcie are cut to that length. A null name throws when
                // Length is read.
                if (value.Length > MaxNazevAkcie)
                    nazevAkcie = value.Substring(0, MaxNazevAkcie);
                else nazevAkcie = value;
            }
        }


        private double vynosAkcie; //vynos v %
        /// <summary>
        /// Vrací či přiděluje vypočtený vynos aktiva
        /// </summary>
        public double VynosAkcie
        {
            get { return vynosAkcie; }
            set { vynosAkcie = value; }
        }

        private double rizikoAkcie; //riziko v %
        /// <summary>
        /// Vrací či přiděluje vypočtené riziko aktiva
        /// </summary>
        public double RizikoAkcie
        {
            get { return rizikoAkcie; }
            set { rizikoAkcie = value; }
        }   
        
        
         /// <summary>
        /// Vypočítá historický výnos akcie
        /// </summary>
        /// <returns>vynos</returns>
        public double SpoctiVynosHist()
        {
            // Arithmetic mean of simple period returns, rounded to 4 decimals and stored in
            // VynosAkcie. Example: prices 100, 110, 99 give returns 0.10 and -0.10, so the mean is
            // 0. A single price gives 0/0, which is NaN.
            double suma = 0;

            for (int i = 1; i < sznCen.Count; i++)
            {
                suma += (Convert.ToDouble(sznCen[i]) - Convert.ToDouble(sznCen[i - 1])) / Convert.ToDouble(sznCen[i - 1]);
            }
            suma = suma / (sznCen.Count-1);
            return VynosAkcie = Math.Round(suma, 4);
        }

        /// <summary>
        /// Vypočítá historické riziko akcie
        /// </summary>
        /// <returns>riziko</returns>
        public double SpoctiRizikoHist()
        {
            // Sample standard deviation of the same returns, with divisor N-1 where N = Count-1.
            // It reads VynosAkcie, so SpoctiVynosHist must run first. Example: 100, 110, 99 give
            // sqrt(0.02 / 1) ≈ 0.1414.
            double suma = 0;

            for (int i = 1; i < sznCen.Count; i++)
            {
                suma += Math.Pow(
                        (Convert.ToDouble(sznCen[i]) - Convert.ToDouble(sznCen[i - 1])) / Convert.ToDouble(sznCen[i - 1])
                            -
                        VynosAkcie
                        , 2);
            }
            suma = Math.Sqrt(suma / (sznCen.Count - 2));

            return RizikoAkcie = Math.Round(suma, 4);
        }


        public string VypisCen()
        {
            // Prices are joined with ';' and there is no trailing separator.
            string s = "";
            if (sznCen.Count == 0)
                return s;
            for (int i = 0; i < sznCen.Count - 1; i++)
            {
                s += sznCen[i].ToString() + ";";
            }
            s += sznCen[sznCen.Count - 1];
            return s;
        }

        /// <summary>
        /// Vrací formátovaný text akcie
        /// </summary>
        /// <returns>Text</returns>
        public override string ToString()
        {
            return nazevAkcie + ";" + VypisCen();
        }

    }
}
