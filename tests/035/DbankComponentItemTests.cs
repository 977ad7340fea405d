using BelneLia.LanroVex.UnmanagedWrapper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class UnmanagedWrapperDbankComponentItemTests
    {
        [Fact]
        public void RowsWithoutDatabankNameCompareInsteadOfThrowing()
        {
            Assert.True(new DbankComponentItem().Equals(new DbankComponentItem()));
            Assert.False(new DbankComponentItem().Equals(new DbankComponentItem("C2H6", "ETHANE", "PURE20", 184.5, 30.07, "74-84-0", "", "")));
        }
    }
}
