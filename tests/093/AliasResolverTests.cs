namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using BelneLia.Enterprise.Integration.MasterData.Service;
    using BelneLia.Enterprise.Integration.MasterData.Tools;
    using BelneLia.Enterprise.Integration.Schemas.Common;
    using Xunit;

    public class AliasResolverTests
    {
        [Fact]
        public void ResolveToCanonical_ReplacesKnownAliasesWithDefinitionIdsAndReportsUnknownOnes()
        {
            // The master data the service reads: one tank known in the "PIMS" domain as "TK-101".
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<MasterData><Definition Type=\"Equipment\" Id=\"7\" Guid=\"" + Guid.NewGuid() + "\" Name=\"Tank 101\" Description=\"Crude tank\">" +
                "<Alias Domain=\"PIMS\">TK-101</Alias></Definition></MasterData>");
            var movement = new MovementItemType { SourceID = "TK-101", DestinationID = "TK-999" };

            try
            {
                using (var resolver = new AliasResolver(new MasterDataService(file), "PIMS"))
                {
                    var errors = resolver.ResolveToCanonical(movement).ToList();

                    Assert.Equal("7", movement.SourceID);
                    Assert.Equal("TK-999", movement.DestinationID);
                    var error = Assert.Single(errors);
                    Assert.Equal("Equipment", error.DefinitionType);
                    Assert.Equal("TK-999", error.ItemName);
                    Assert.Equal("Definition not found", error.ErrorCode);
                }
            }
            finally { File.Delete(file); }
        }
    }
}
