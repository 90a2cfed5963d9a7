using System.Collections;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace TeoriePortfolia.Tests
{
    /// <summary>
    /// The joint scenario probabilities behind the expert covariance, through the solver stand-in.
    /// </summary>
    public class SdruzenePstiTests
    {
        private static AkcieExpert Akcie(params double[] psti)
        {
            return new AkcieExpert { MaticeOdhadu = new Matice(psti.Length, 2), SeznamPrsti = new ArrayList(psti) };
        }

        [Fact]
        public void SpoctiSdruzenePrsti_NejmensiSoucetCtvercuSDanymiOkraji()
        {
            // The decimal comma of the culture goes into the constraints as a dot.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            PortfolioExp p = new PortfolioExp();

            ArrayList vnitrni = p.SpoctiSdruzenePrsti(Akcie(0.2, 0.5, 0.3), Akcie(0.6, 0.4));
            Assert.Equal(new[] { 0.1333, 0.0667, 0.2833, 0.2167, 0.1833, 0.1167 }, vnitrni.Cast<double>().Select(x => System.Math.Round(x, 4)));

            // Here the unbounded optimum would make one probability negative, so it stops at 0.
            ArrayList naMezi = p.SpoctiSdruzenePrsti(Akcie(0.9, 0.1), Akcie(0.1, 0.9));
            Assert.Equal(new[] { 0.1, 0.8, 0, 0.1 }, naMezi.Cast<double>().Select(x => System.Math.Round(x, 4)));
        }
    }
}
