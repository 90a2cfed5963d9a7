/*
 * Checks that the main window opens with its title and both list views, and that clicking each of
 * two menu items yields a message containing sample data.
 */
using Xunit;

namespace TeoriePortfolia.Tests
{
    public class StartTests
    {
        [Fact]
        public void HlavniOknoMaObePolovinyANapovedu()
        {
            using (HlavniOkno h = new HlavniOkno())
            {
                Assert.Equal("Teorie Portfolia", h.Okno.Text);
                Assert.NotNull(h.Pole<System.Windows.Forms.ListView>("listViewAkcie"));
                Assert.NotNull(h.Pole<System.Windows.Forms.ListView>("listViewAkcieExp"));
                h.Klikni("ToolStripMenuItemHM");
                Assert.Contains("akcie1; 100; 110", h.Zpravy[0]);
                h.Klikni("ToolStripMenuItemEXP");
                // Zpravy[0] is read again here, so after this click the first entry must contain
                // this text.
                Assert.Contains("akcie2;6;3;1", h.Zpravy[0]);
            }
        }
    }
}
