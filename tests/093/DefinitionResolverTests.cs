namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using BelneLia.Enterprise.Integration.MasterData.Service;
    using BelneLia.Enterprise.Integration.MasterData.Tools;
    using BelneLia.Enterprise.Integration.Schemas.Common;
    using Xunit;

    public class DefinitionResolverTests
    {
        [Fact]
        public void ResolveToName_LeavesAnUnsetReferenceAndResolvesTheOthers()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<MasterData><Definition Type=\"Equipment\" Id=\"7\" Guid=\"" + Guid.NewGuid() + "\" Name=\"Tank 101\" Description=\"Crude tank\" /></MasterData>");
            // A receipt into the tank: the optional SrcID attribute is left out.
            var movement = new MovementItemType { DestinationID = "7" };

            try
            {
                using (var resolver = new DefinitionResolver(new MasterDataService(file)))
                {
                    var errors = resolver.ResolveToName(movement).ToList();

                    Assert.Null(movement.SourceID);
                    Assert.Equal("Tank 101", movement.DestinationID);
                    Assert.Empty(errors);
                }
            }
            finally { File.Delete(file); }
        }
    }
}
