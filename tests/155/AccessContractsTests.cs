using BelneLia.InfoPlus21.Access.Contracts;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The InfoPlus21 access contracts' deep copy, made as a WCF peer would receive it.</summary>
    public class AccessContractsTests
    {
        [Fact]
        public void CloneCopiesTheWholeCollectionApartFromTheSource()
        {
            var source = new TagIdentifiersByDefinitionTag();
            source["IP_AnalogDef"] = new TagIdentifiers { new TagIdentifier("FIC101", 12) };

            var copy = source.Clone();
            source["IP_AnalogDef"][0].Name = "changed";

            Assert.Equal("FIC101", copy["IP_AnalogDef"][0].Name);
            Assert.Equal(12, copy["IP_AnalogDef"][0].RecordID);
            Assert.Null(((TagIdentifiers)null).Clone());
        }
    }
}
