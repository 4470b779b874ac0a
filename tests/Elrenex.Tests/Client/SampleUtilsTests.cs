using Elrenex.Wms.Client.Utils;
using Xunit;

namespace Elrenex.Tests.Client
{
    public class SampleUtilsTests
    {
        [Theory]
        [InlineData(20, 10, false, 6)]      // 2 boxes: both sampled, 3 pieces each
        [InlineData(300, 10, false, 9)]     // 30 boxes: 3 sampled
        [InlineData(1010, 10, false, 15)]   // 101 boxes: 3 + 2 sampled
        [InlineData(300, 10, true, 18)]     // a sales return doubles the sampled boxes
        [InlineData(25, 10, false, 9)]      // 2 boxes and 5 loose pieces, 3 of them sampled
        [InlineData(2, 10, false, 2)]       // never more than the quantity
        [InlineData(0, 10, false, 0)]
        public void SampleQty(decimal qty, decimal packageQty, bool isReturn, decimal sample)
        {
            Assert.Equal(sample, SampleUtils.CalcSampleQty(qty, packageQty, isReturn));
        }

        [Theory]
        [InlineData(300, 10, true, 10)]
        [InlineData(300, 10, false, 1)]
        [InlineData(5, 10, true, 5)]
        public void SpotCheckQty(decimal qty, decimal packageQty, bool isBox, decimal sample)
        {
            Assert.Equal(sample, SampleUtils.CalcSpotCheckQty(qty, packageQty, isBox));
        }
    }
}
