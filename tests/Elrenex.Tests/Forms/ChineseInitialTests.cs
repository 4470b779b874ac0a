/*
 * Checks GetChineseInitial. Chinese characters become their upper-case initials, Latin letters are
 * upper-cased, digits are kept, and spaces and hyphens are dropped.
 */
using Elrenex.Text;
using Xunit;

namespace Elrenex.Tests.Forms
{
    public class ChineseInitialTests
    {
        [Theory]
        [InlineData("中国医药", "ZGYY")]
        [InlineData("阿胶 b2-片", "AJB2P")]
        [InlineData("", "")]
        public void InitialsOfChineseLettersAndDigits(string name, string initials)
        {
            Assert.Equal(initials, name.GetChineseInitial());
        }
    }
}
