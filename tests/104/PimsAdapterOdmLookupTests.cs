namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using BelneLia.Enterprise.Integration.MasterData.Contracts;
    using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
    using Xunit;

    public class PimsAdapterOdmLookupTests
    {
        /// <summary>
        /// Master data of the "Refinery" hierarchy: crude "ARL" is material 12 for the PIMS model
        /// alias "Model1_PIMS".
        /// </summary>
        private sealed class DefinitionService : RealProxy
        {
            public DefinitionService() : base(typeof(IDefinitionService)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var definitions = new Definitions();
                if ((DefinitionTypeEnum)call.Args[0] == DefinitionTypeEnum.Material && (string)call.Args[1] == "Refinery")
                {
                    var crude = new Definition(12, Guid.NewGuid(), "Arab Light", "Crude", null);
                    crude.Aliases.Add("Model1_PIMS", new List<string> { "ARL" });
                    definitions.Add(crude);
                }
                return new ReturnMessage(definitions, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void CdmWrapper_MapsPimsNamesToOdmIdsAndBackAndRefusesUnknownNames()
        {
            var cdm = new AtCDMWrapper("Refinery", "Main", (IDefinitionService)new DefinitionService().GetTransparentProxy(), null);

            Assert.Equal(12, cdm.getCDMIDFromAppName("ARL", "Material", "Model1_PIMS"));
            Assert.Equal("ARL", cdm.getAppNameFromCDMID(12, "Material", "Model1_PIMS"));
            Assert.Empty(cdm.getAppNameListFromCdmId(13, "Material", "Model1_PIMS", false));
            Assert.Throws<AtPeException>(() => cdm.getCDMIDFromAppName("BAC", "Material", "Model1_PIMS"));
        }
    }
}
