namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using BelneLia.Enterprise.Integration.MasterData.Contracts;
    using BelneLia.Enterprise.Integration.MasterData.Tools;
    using BelneLia.Enterprise.Integration.Schemas.Common;
    using Xunit;

    public class AliasResolverTests
    {
        /// <summary>
        /// The master data service's answer: one tank known in the "PIMS" domain as "TK-101". A proxy, not a
        /// class implementing the service contract, so the integration host's tests do not host it.
        /// </summary>
        private sealed class MasterDataService : RealProxy
        {
            public MasterDataService() : base(typeof(IDefinitionService)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var definitions = new Definitions();
                if (call.MethodName == "GetDefinitions" && (DefinitionTypeEnum)call.Args[0] == DefinitionTypeEnum.Equipment)
                {
                    var tank = new Definition(7, Guid.NewGuid(), "Tank 101", "Crude tank", null);
                    tank.Aliases.Add("PIMS", new List<string> { "TK-101" });
                    definitions.Add(tank);
                }
                return new ReturnMessage(call.MethodName == "GetDefinitions" ? definitions : null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void ResolveToCanonical_ReplacesKnownAliasesWithDefinitionIdsAndReportsUnknownOnes()
        {
            var movement = new MovementItemType { SourceID = "TK-101", DestinationID = "TK-999" };

            using (var resolver = new AliasResolver((IDefinitionService)new MasterDataService().GetTransparentProxy(), "PIMS"))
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
    }
}
