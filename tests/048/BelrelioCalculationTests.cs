using System;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioCalculationTests
    {
        [Fact]
        public void CalculationDefinitionRunsOnItsParameterValues()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationGroupDefinitionBuilder group = new CalculationGroupDefinitionBuilder(repository);
            group.SetIdentity(1, Guid.NewGuid(), "Pumps");
            ((CalculationGroupDefinitionCollection)repository.CalculationGroupDefinitions).Add(group.CreateCalculationGroupDefinition());
            CalculationDefinitionBuilder builder = new CalculationDefinitionBuilder(repository);
            builder.SetIdentity(801, Guid.NewGuid(), "PumpPower");
            builder.CalculationGroupID = 1;
            builder.CalculationType = CalculationTypes.CSharpCode;
            builder.ReturnDataType = TypeCode.Double;
            builder.Code = "flow * head * 9.81 / 1000.0";
            IParameterDefinitionBuilder flow = builder.ParameterDefinitionsBuilder.Add();
            flow.Name = "flow";
            flow.DataType = TypeCode.Double;
            IParameterDefinitionBuilder head = builder.ParameterDefinitionsBuilder.Add();
            head.Name = "head";
            head.DataType = TypeCode.Double;
            ICalculationDefinition power = (ICalculationDefinition)builder.Create();
            ((CalculationDefinitionCollection)repository.CalculationDefinitions).Add(power);

            object result = power.GetExecuter().Execute(20.0, 50.0);

            Assert.Equal(9.81, (double)result, 6);
        }
    }
}
