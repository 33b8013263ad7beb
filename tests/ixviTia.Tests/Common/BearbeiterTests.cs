/*
 * Checks that Bearbeiter.Equals gives the right answer for one pair while a second thread keeps
 * comparing other instances, so any state the comparison shares between calls would surface as a
 * wrong result here.
 */
using System.Threading;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Common
{
    public class BearbeiterTests
    {
        [Fact]
        public void Equals_ComparesItsOwnPair_WhileAnotherThreadCompares()
        {
            Bearbeiter a = new Bearbeiter(1, "A");
            Bearbeiter b = new Bearbeiter(2, "B");
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Thread other = new Thread(() =>
                {
                    while (!done.IsSet)
                        new Bearbeiter(3, "C").Equals(new Bearbeiter(3, "C"));
                });
                other.Start();
                try
                {
                    // Three hundred repeats give the other thread time to interleave; a single
                    // wrong answer fails the test.
                    for (int i = 0; i < 300; i++)
                        Assert.False(a.Equals(b));
                    Assert.True(a.Equals(new Bearbeiter(1, "A")));
                }
                finally
                {
                    // The event is set before Join, otherwise the loop never ends and Join blocks
                    // for good.
                    done.Set();
                    other.Join();
                }
            }
        }
    }
}
