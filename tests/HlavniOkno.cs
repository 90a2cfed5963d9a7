using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeoriePortfolia.Tests
{
    /// <summary>
    /// The main window as Main opens it, driven through its own buttons. Each modal window that a
    /// click opens is answered by the next of the answers given with the click; message boxes are
    /// closed and their texts kept in Zpravy. The message box's text and the file dialog's boxes are
    /// read from the fields of Mono's Windows Forms, which the tests run on.
    /// </summary>
    sealed class HlavniOkno : IDisposable
    {
        public readonly Form1 Okno;
        public readonly List<string> Zpravy = new List<string>();
        private readonly Queue<Action<Form>> odpovedi = new Queue<Action<Form>>();
        private readonly HashSet<Form> videne = new HashSet<Form>();
        private readonly List<Exception> chyby = new List<Exception>();

        public HlavniOkno()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            Okno = new Form1();
            foreach (string dialog in new[] { "openFileDialog1", "saveFileDialog1", "saveFileDialog2" })
                Pole<FileDialog>(dialog).InitialDirectory = Slozka;
            Okno.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// A field of the main window: a control, a dialog or the model behind them.
        /// </summary>
        public T Pole<T>(string nazev)
        {
            return (T)typeof(Form1).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Okno);
        }

        /// <summary>
        /// The texts of a list view's rows, each row's cells joined by "|".
        /// </summary>
        public List<string> Radky(string seznam)
        {
            List<string> radky = new List<string>();
            foreach (ListViewItem lvi in Pole<ListView>(seznam).Items)
            {
                List<string> bunky = new List<string>();
                foreach (ListViewItem.ListViewSubItem s in lvi.SubItems)
                    bunky.Add(s.Text);
                radky.Add(string.Join("|", bunky));
            }
            return radky;
        }

        /// <summary>
        /// The rows of a one-column list view, as numbers.
        /// </summary>
        public double[] Cisla(string seznam)
        {
            return Radky(seznam).ConvertAll(double.Parse).ToArray();
        }

        /// <summary>
        /// The folder of the tests' files. Mono's file dialog makes thumbnails of the pictures in
        /// the folder it shows on a thread of its own that can deadlock with the closing dialog, so
        /// the dialogs are shown here, where there are none.
        /// </summary>
        private static readonly string Slozka = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TeoriePortfolia.Tests")).FullName;

        public static string NovySoubor(params string[] radky)
        {
            string cesta = Path.Combine(Slozka, Guid.NewGuid() + ".txt");
            if (radky.Length > 0)
                File.WriteAllLines(cesta, radky);
            return cesta;
        }

        /// <summary>
        /// Loads the lines with the load button of a half, through the open file dialog.
        /// </summary>
        public void Nacti(string tlacitko, params string[] radky)
        {
            Klikni(tlacitko, Soubor("openFileDialog1", NovySoubor(radky)));
        }

        /// <summary>
        /// Selects all rows of the stock list, moves them with the button into the portfolio, then
        /// sets the weights one by one, as "Uprav váhu" does.
        /// </summary>
        public void DoPortfolia(string seznam, string tlacitko, string vahy, string pole, string upravVahu, params decimal[] hodnoty)
        {
            Vyber(seznam, Enumerable.Range(0, Pole<ListView>(seznam).Items.Count).ToArray());
            Klikni(tlacitko);
            for (int i = 0; i < hodnoty.Length; i++)
            {
                Vyber(vahy, i);
                Pole<NumericUpDown>(pole).Value = hodnoty[i];
                Klikni(upravVahu);
            }
        }

        public void Vyber(string seznam, params int[] radky)
        {
            ListView lv = Pole<ListView>(seznam);
            lv.SelectedIndices.Clear();
            foreach (int i in radky)
            {
                lv.Items[i].Selected = true;
                lv.Items[i].Focused = true;
            }
        }

        public void Klikni(string tlacitko, params Action<Form>[] odpovedi)
        {
            foreach (Action<Form> o in odpovedi)
                this.odpovedi.Enqueue(o);
            Zpravy.Clear();
            // A file dialog shows the same window at each click.
            videne.Clear();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += Odpovez;
                timer.Start();
                object prvek = Pole<object>(tlacitko);
                if (prvek is ToolStripItem polozka)
                    polozka.PerformClick();
                else
                    ((Button)prvek).PerformClick();
            }
            Assert.Empty(chyby);
            Assert.Empty(this.odpovedi);
        }

        private void Odpovez(object sender, EventArgs e)
        {
            List<Form> okna = new List<Form>();
            foreach (Form f in Application.OpenForms)
                okna.Add(f);
            foreach (Form f in okna)
            {
                if (!f.Modal || !f.Visible || videne.Contains(f))
                    continue;
                videne.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Zpravy.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
                else if (odpovedi.Count > 0)
                {
                    // Answered from the message loop, so that this timer goes on ticking while
                    // the answer waits in a message box of its own.
                    Action<Form> odpoved = odpovedi.Dequeue();
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            odpoved(f);
                        }
                        catch (Exception ex)
                        {
                            chyby.Add(ex);
                        }
                        Zrus(f);
                    }));
                }
                else
                    Zrus(f);
                return;
            }
        }

        /// <summary>
        /// A window that its answer left open, or that had none, is cancelled.
        /// </summary>
        private static void Zrus(Form f)
        {
            if (f.Visible && f.DialogResult == DialogResult.None)
                f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// An answer to a dialog: the boxes named get the texts (a NumericUpDown its value), then
        /// the button named is pressed.
        /// </summary>
        public static Action<Form> Vypln(string tlacitko, params string[] poleATexty)
        {
            return f =>
            {
                for (int i = 0; i < poleATexty.Length; i += 2)
                {
                    Control c = f.Controls.Find(poleATexty[i], true)[0];
                    if (c is NumericUpDown n)
                        n.Value = decimal.Parse(poleATexty[i + 1]);
                    else
                        c.Text = poleATexty[i + 1];
                }
                ((Button)f.Controls.Find(tlacitko, true)[0]).PerformClick();
            };
        }

        /// <summary>
        /// The text of a box of a dialog.
        /// </summary>
        public static string Text(Form f, string pole)
        {
            return f.Controls.Find(pole, true)[0].Text;
        }

        /// <summary>
        /// An answer to the file dialog held in the main window's field: it takes the path.
        /// </summary>
        public Action<Form> Soubor(string dialog, string cesta)
        {
            return f =>
            {
                FileDialog d = Pole<FileDialog>(dialog);
                FieldInfo nazev = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo otevrit = typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance);
                ((Control)nazev.GetValue(d)).Text = cesta;
                ((Button)otevrit.GetValue(d)).PerformClick();
            };
        }

        public void Dispose()
        {
            Okno.Dispose();
        }
    }
}
