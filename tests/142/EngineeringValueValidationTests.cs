namespace BelneLia.Suite.Tests
{
    using System.Globalization;
    using System.Threading;
    using BelneLia.WpfControls.Engineering;
    using Xunit;

    public class EngineeringValueValidationTests
    {
        [Fact]
        public void Engineering_CanTextValiable_DoubleMaskTakesNumbersInTheCultureAndRejectsOthers()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
                Assert.Equal(",", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
                Assert.True(MaskingAndValidatingHelper.CanTextValiable("1,5E3", 0, AesMaskOption.Double));
                Assert.False(MaskingAndValidatingHelper.CanTextValiable("1,5kPa", 0, AesMaskOption.Double));
                Assert.False(MaskingAndValidatingHelper.CanTextValiable("-", 0, AesMaskOption.Double));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Engineering_CanTextValiable_IntegerMaskKeepsToMaxLengthAndIntRange()
        {
            Assert.True(MaskingAndValidatingHelper.CanTextValiable("-123", 8, AesMaskOption.Integer));
            Assert.False(MaskingAndValidatingHelper.CanTextValiable("123456789", 8, AesMaskOption.Integer));
            Assert.False(MaskingAndValidatingHelper.CanTextValiable("99999999999", 16, AesMaskOption.Integer));
            Assert.False(MaskingAndValidatingHelper.CanTextValiable("1.5", 8, AesMaskOption.Integer));
        }

        [Fact]
        public void Engineering_CanTextValiable_BlankTextPassesEveryMask()
        {
            Assert.True(MaskingAndValidatingHelper.CanTextValiable(string.Empty, 1, AesMaskOption.FortranExpression));
        }
    }
}
