using System;
using System.Threading.Tasks;
using Belnelia.Enterprise;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseIdentifierTests
    {
        [Fact]
        public void EachCollectionOfAComponentConvertsToItsType()
        {
            IdentifierConverter converter = new IdentifierConverter(5, new int[] { 1, 2 }, new Type[] { typeof(string), typeof(int) });

            Assert.Equal(typeof(string), converter.ConvertType(5, 1));
            Assert.Equal(typeof(int), converter.ConvertType(5, 2));
        }

        [Fact]
        public void PropertyNameWithAnUnclosedCastIsReturnedAsWritten()
        {
            Task<string> parse = Task.Run(() =>
            {
                Type castType = null;
                bool executeImmediate = false;
                return ReflectedAccessUtils.ParsePropertyName("(Name", ref castType, ref executeImmediate);
            });

            Assert.True(parse.Wait(5000));
            Assert.Equal("(Name", parse.Result);
        }
    }
}
