using Xunit;

namespace TeoriePortfolia.Tests
{
    /// <summary>
    /// The LU decomposition that the weights of both halves are computed with.
    /// </summary>
    public class MaticeTests
    {
        [Fact]
        public void ResSoustavuADejP_NaMaticiSVymenouRadku()
        {
            // Rows 1, 2, 0 of A make the identity, so P·A = I and P is the transpose of A.
            Matice a = new Matice(3, 3);
            a[0, 2] = 1;
            a[1, 0] = 2;
            a[2, 1] = 4;
            Matice v = new Matice(3, 1);
            v[0, 0] = 3;
            v[1, 0] = 4;
            v[2, 0] = 8;
            Matice x = a.ResSoustavu(v);
            Assert.Equal(new[] { 2.0, 2.0, 3.0 }, new[] { x[0, 0], x[1, 0], x[2, 0] });

            Matice p = a.DejP(a);
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(a[j, i] != 0 ? 1 : 0, p[i, j]);
        }
    }
}
