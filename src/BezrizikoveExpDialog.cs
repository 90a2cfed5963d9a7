using System.Windows.Forms;

namespace TeoriePortfolia
{
    /// <summary>
    /// BezrizikoveDialog for the risk-free asset of the expert portfolio, which holds AkcieExpert.
    /// </summary>
    public class BezrizikoveExpDialog : BezrizikoveDialog
    {
        public AkcieExpert AkcieExp
        {
            get { return (AkcieExpert)this.Akcie; }
            set { this.Akcie = value; }
        }

        /// <summary>
        /// BezrizikoveDialog's FormClosed handler makes a plain Akcie when none is set, so a new
        /// AkcieExpert is put in its place first.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.Cancel && this.Akcie == null) this.Akcie = new AkcieExpert();
            base.OnFormClosed(e);
        }
    }
}
