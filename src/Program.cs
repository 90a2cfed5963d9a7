/*
 * Starts the application by running Form1 on a single-threaded apartment thread, and defines
 * SeznamAkcii, a list of Akcie objects addressed by index.
 */
using System.Collections;
using System.Windows.Forms;

namespace TeoriePortfolia
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs an STA thread for COM-based features such as common dialogs and the
        /// clipboard.
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    public class SeznamAkcii
    {
        private ArrayList sznAkcii;

        public SeznamAkcii()
        {
            sznAkcii = new ArrayList();

        }

        public int PocetAkcii()
        {
            return sznAkcii.Count;
        }

        public Akcie DejAkcii(int index)
        {
            // An index outside 0..PocetAkcii()−1 makes the ArrayList throw
            // ArgumentOutOfRangeException.
            return (Akcie)(sznAkcii[index]);
        }

        public void Pridej(Akcie prvek)
        {
            sznAkcii.Add(prvek);
        }

        public void Vymaz(int index)
        {
            sznAkcii.RemoveAt(index);
        }

    }
}
