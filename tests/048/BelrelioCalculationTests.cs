using System;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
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

        [Fact]
        public void CalculationGroupKeepsItsDescriptionWhenSerialized()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationGroupDefinitionBuilder group = new CalculationGroupDefinitionBuilder(repository);
            group.SetIdentity(3, Guid.NewGuid(), "Utilities");
            group.Description = "Steam and power";
            ICalculationGroupDefinition original = group.CreateCalculationGroupDefinition();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            formatter.Serialize(stream, original);
            stream.Position = 0;
            ICalculationGroupDefinition copy = (ICalculationGroupDefinition)formatter.Deserialize(stream);

            Assert.Equal("Utilities", copy.Name);
            Assert.Equal("Steam and power", copy.Description);
        }

        [Fact]
        public void NewDefinitionWithItsOwnNamespaceCompiles()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationGroupDefinitionBuilder group = new CalculationGroupDefinitionBuilder(repository);
            group.SetIdentity(2, Guid.NewGuid(), "Labels");
            ((CalculationGroupDefinitionCollection)repository.CalculationGroupDefinitions).Add(group.CreateCalculationGroupDefinition());
            CalculationDefinitionBuilder builder = new CalculationDefinitionBuilder(repository);
            builder.SetIdentity(802, Guid.NewGuid(), "LabelLength");
            builder.CalculationGroupID = 2;
            builder.CalculationType = CalculationTypes.CSharpCode;
            builder.ReturnDataType = TypeCode.Int32;
            builder.ReferencedNamespaces = new string[] { "System.Text" };
            builder.Code = "new StringBuilder(\"P-101\").Length";
            ICalculationDefinition labelLength = (ICalculationDefinition)builder.Create();

            CompilationException error = ((CalculationDefinitionCollection)repository.CalculationDefinitions).Compile(labelLength);

            Assert.Null(error);
        }

        [Fact]
        public void DefinitionWithoutParametersCopiesItsEmptyParameterList()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationDefinitionBuilder builder = new CalculationDefinitionBuilder(repository);
            builder.SetIdentity(803, Guid.NewGuid(), "Constant");
            builder.CalculationType = CalculationTypes.CSharpCode;
            builder.ReturnDataType = TypeCode.Double;
            builder.Code = "9.81";
            ICalculationDefinition constant = (ICalculationDefinition)builder.Create();
            IParameterDefinition[] copy = new IParameterDefinition[0];

            ((CalculationParameterDefinitionCollection)constant.ParameterDefinitions).CopyTo(copy, 0);

            Assert.Empty(copy);
        }

        [Fact]
        public void ReadOnlyCalculationMetaDataNamingItsDefinitionGivesItsParameters()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationGroupDefinitionBuilder group = new CalculationGroupDefinitionBuilder(repository);
            group.SetIdentity(1, Guid.NewGuid(), "Pumps");
            ((CalculationGroupDefinitionCollection)repository.CalculationGroupDefinitions).Add(group.CreateCalculationGroupDefinition());
            CalculationDefinitionBuilder builder = new CalculationDefinitionBuilder(repository);
            builder.SetIdentity(802, Guid.NewGuid(), "PumpHead");
            builder.CalculationGroupID = 1;
            builder.CalculationType = CalculationTypes.CSharpCode;
            builder.ReturnDataType = TypeCode.Double;
            builder.Code = "head * 2.0";
            IParameterDefinitionBuilder head = builder.ParameterDefinitionsBuilder.Add();
            head.Name = "head";
            head.DataType = TypeCode.Double;
            ((CalculationDefinitionCollection)repository.CalculationDefinitions).Add((ICalculationDefinition)builder.Create());

            CalculationMethodMetaDataBase metaData = new CalculationMethodMetaDataBase(repository,
                "<MetaData><cdNm>PumpHead</cdNm><Ps></Ps></MetaData>", true);

            IParameterValueCollection parameters = metaData.ParameterValueCollection;

            Assert.NotNull(parameters.Find("head"));
            Assert.Equal(802, metaData.CalculationDefinitionID);
        }

        [Fact]
        public void CalculationMetaDataWhoseDefinitionIsGoneIsSerialisedWithItsID()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationMethodMetaDataBase metaData = new CalculationMethodMetaDataBase(repository,
                "<MetaData><cdID>999</cdID><Ps></Ps></MetaData>", false);
            Assert.Null(metaData.ParameterValueCollection);

            string xml = metaData.MetaData;

            Assert.Contains("<cdID>999</cdID>", xml);
        }

        [Fact]
        public void CalculationMetaDataNamingAnUnknownDefinitionHasNoParameters()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationMethodMetaDataBase metaData = new CalculationMethodMetaDataBase(repository,
                "<MetaData><cdNm>NoSuchCalculation</cdNm><Ps></Ps></MetaData>", false);

            Assert.Null(metaData.ParameterValueCollection);
        }

        [Fact]
        public void CalculationDefinitionKeepsItsParametersWhenSerialized()
        {
            ClassRepository repository = BelrelioClassTests.OpenClassRepository();
            CalculationDefinitionBuilder builder = new CalculationDefinitionBuilder(repository);
            builder.SetIdentity(804, Guid.NewGuid(), "PumpHeadLabel");
            builder.CalculationType = CalculationTypes.CSharpCode;
            builder.ReturnDataType = TypeCode.String;
            builder.ReferencedNamespaces = new string[] { "System.Text" };
            builder.ComplexCSharpCode = true;
            builder.Code = "return new StringBuilder(tag).Append(head).ToString();";
            IParameterDefinitionBuilder tag = builder.ParameterDefinitionsBuilder.Add();
            tag.Name = "tag";
            tag.DataType = TypeCode.String;
            IParameterDefinitionBuilder head = builder.ParameterDefinitionsBuilder.Add();
            head.Name = "head";
            head.DataType = TypeCode.Double;
            ICalculationDefinition original = (ICalculationDefinition)builder.Create();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            formatter.Serialize(stream, original);
            stream.Position = 0;
            ICalculationDefinition copy = (ICalculationDefinition)formatter.Deserialize(stream);

            Assert.Equal(2, copy.ParameterDefinitions.Count);
            Assert.Equal("head", copy.ParameterDefinitions.ParameterDefinitionAt(1).Name);
            Assert.Equal(TypeCode.String, copy.ReturnValue.DataType);
            Assert.Equal(new string[] { "System.Text" }, copy.ReferencedNamespaces);
            Assert.True(copy.ComplexCSharpCode);
        }
    }
}
