using System;
using BelneLia.Enterprise.Integration.Extensions;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The enterprise integration extension methods.</summary>
    public class IntegrationExtensionsTests
    {
        private class Reading
        {
            public string Tag { get; set; }
            public double? Value { get; set; }
        }

        [Fact]
        public void ToDataTableMakesOneColumnPerPropertyAndNullsBecomeDbNull()
        {
            var table = new[] { new Reading { Tag = "T1", Value = 2.5 }, new Reading { Tag = "T2" } }.ToDataTable();

            Assert.Equal(typeof(double), table.Columns["Value"].DataType);
            Assert.Equal(2.5, table.Rows[0]["Value"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["Value"]);
        }

        [Fact]
        public void ArrayToDataTableKeepsValuesUnderTheirHeadersPastANullHeader()
        {
            var table = new object[,] { { null, "Tag", "Value" }, { 1, "T1", 2.5 } }.ToDataTable();

            Assert.Equal("T1", table.Rows[0]["Tag"]);
            Assert.Equal(2.5, table.Rows[0]["Value"]);
        }
    }
}
