using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.Enterprise.Repository.Query;
using log4net;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseRepositoryTests
    {
        // A minimal item type with one required property, as the BELRELIO parts define theirs.
        public interface ITestUnit : IDescribedItem { string Symbol { get; } }

        [Serializable]
        public class TestUnit : DescribedTimespanElement, ITestUnit
        {
            private readonly string symbol;
            public TestUnit(Timespan timespan, TestUnitBuilder builder) : base(timespan, builder, builder) { symbol = builder.Symbol; }
            [NotNull]
            public string Symbol { get { return symbol; } }
        }

        public class TestUnitBuilder : DescribedTimespanElementBuilder
        {
            public string Symbol;
            public TestUnitBuilder(IRepository repository) : base(repository) { }
            public TestUnitBuilder(TestUnitBuilder source) : base(source) { Symbol = source.Symbol; }
            public override Type CreatedType { get { return typeof(ITestUnit); } }
            public override ITimespanElementBuilder Clone() { return new TestUnitBuilder(this); }
            public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder) { return new TestUnit(timespan, (TestUnitBuilder)builder); }
        }

        public class TestUnitCollection : RepositoryItemCollectionBase
        {
            public TestUnitCollection(RepositoryBase repository) : base(repository) { }
            public override int ID { get { return 1; } }
            public override Guid Guid { get { return new Guid("6f0c3c55-4d1e-4c0b-9a43-1e1d7b0e2a01"); } }
            public override Type ItemType { get { return typeof(ITestUnit); } }
            public override IRepositoryItemBuilder CreateBuilder() { return new TestUnitBuilder(Repository); }
        }

        public class TestRepository : RepositoryBase
        {
            private readonly TestUnitCollection units;
            public TestRepository() : base((IRepositoryController)null) { units = new TestUnitCollection(this); }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(TestRepository)); } }
            public override IRepositoryItemCollection[] Collections { get { return new IRepositoryItemCollection[] { units }; } }
            public override IRepository Clone() { throw new NotSupportedException(); }
            public override IRepository DeepCopy() { throw new NotSupportedException(); }
            public override RepositoryBase NewRepository() { return new TestRepository(); }
            public TestUnitCollection Units { get { return units; } }
        }

        private static TestUnit Build(IRepository repository, int id, string name, string symbol)
        {
            TestUnitBuilder builder = new TestUnitBuilder(repository);
            builder.SetIdentity(id, Guid.NewGuid(), name);
            builder.Symbol = symbol;
            builder.TimeBegin = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            builder.TimeEnd = new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (TestUnit)builder.Create();
        }

        [Fact]
        public void BuiltItemIsValidatedSavedAndQueriedBack()
        {
            TestRepository repository = new TestRepository();
            TestUnit unit = Build(repository, 100001, "Metre", "m");
            Assert.True(unit.Validate(null, new XmlValidationEventListener(null, new ArrayList(), 10, false)));

            repository.Units.Add(unit);

            IRepositoryItem[] found = repository.FindMultiple(NameQuery.CreateQuery("Metre", typeof(ITestUnit), "by name"));
            Assert.Single(found);
            Assert.Equal("m", ((ITestUnit)found[0]).Symbol);
            Assert.Same(unit, repository.Units.Find(100001));
        }

        [Fact]
        public void MissingRequiredValueIsRefused()
        {
            TestUnit unit = Build(null, 100002, "Gram", null);
            ArrayList errors = new ArrayList();
            Assert.False(unit.Validate(null, new XmlValidationEventListener(null, errors, 10, false)));
            Assert.Throws<PropertyConstraintException>(() => unit.Validate(null, DefaultValidationEventListener.Instance));
        }

        [Fact]
        public void TimespanElementTakesEffectAndExpires()
        {
            TestUnit unit = Build(null, 100003, "Litre", "l");
            Assert.Null(unit.At(new DateTime(2019, 6, 1, 0, 0, 0, DateTimeKind.Utc)));
            Assert.NotNull(unit.At(new DateTime(2025, 6, 1, 0, 0, 0, DateTimeKind.Utc)));
            Assert.Null(unit.At(new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
        }

        [Fact]
        public void DifferenceWithoutTypeNameAndAnEmptyFormatterIsWrittenAndReadBack()
        {
            CompareResultsBuilder results = new CompareResultsBuilder(null, null);
            ItemDifference difference = new ItemDifference("Symbol", null);
            difference.FieldNameFormatter = new DifferenceReferencedItem("Symbol of {0}");
            difference.OldValue = "m";
            difference.OldTypeName = null;
            results.AddDifference(difference);

            CompareResultsBuilder read = new CompareResultsBuilder(results.GenerateXmlString());
            Assert.Equal("m", Assert.Single(read.Differences).OldValue);
            Assert.Equal("Symbol of {0}", read.Differences[0].FieldNameFormatter.FormatString);
        }

        [Fact]
        public void ChangedItemQueryForTwoNamesSelectsBothItems()
        {
            TestRepository repository = new TestRepository();
            ChangedItemQuery query = new ChangedItemQuery();
            query.AddItemQuery(new TypeQualifiedName(typeof(ITestUnit), "Metre"));
            query.AddItemQuery(new TypeQualifiedName(typeof(ITestUnit), "Gram"));
            Assert.True(ChangedItemsInformationBuilder.ItemSelected(query, Build(repository, 100004, "Metre", "m")));
            Assert.True(ChangedItemsInformationBuilder.ItemSelected(query, Build(repository, 100005, "Gram", "g")));
            Assert.False(ChangedItemsInformationBuilder.ItemSelected(query, Build(repository, 100006, "Litre", "l")));
        }

        [Fact]
        public void NotNullQuerySkipsItemsWhosePropertyIsNull()
        {
            ReflectedPropertyEqualsQuery query = new ReflectedPropertyEqualsQuery("with symbol", typeof(ITestUnit), "Symbol", QueryOperators.NotNullQuery, null, false);
            Assert.True(query.IsMatch(Build(null, 100007, "Candela", "cd")));
            Assert.False(query.IsMatch(Build(null, 100008, "Unnamed", null)));
        }

        [Fact]
        public void QueryNodeBelowAChildIsRemovedByItsNodeID()
        {
            TextQueryBuilder root = new TextQueryBuilder();
            root.QueryType = QueryTypes.Or;
            root.SetQueryCount(1);
            ITextQueryBuilder branch = root.QueryByIndex(0);
            branch.QueryType = QueryTypes.Or;
            branch.SetQueryCount(2);

            root.RemoveQueryByNodeID(branch.QueryByIndex(1).NodeID);
            Assert.Equal(1, branch.QueryCount);
        }

        [Fact]
        public void TypeCategoryIdentifierOfADerivedTypeIsAPotentialMatch()
        {
            TypeCategory described = new TypeCategory(typeof(IDescribedItem));
            Assert.True(described.IsPotentialMatch(new TypeQualifiedIdentifier(typeof(ITestUnit), 100001)));
        }

        [Fact]
        public void SignatureTokensWithMarkupCharactersKeepTheirTextInTheTokensXml()
        {
            ChangeLogAuditInformationBuilder audit = new ChangeLogAuditInformationBuilder();
            audit.AddSignatureToken("R&D <lab>");

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(audit.SignatureTokensXml);
            Assert.Equal("R&D <lab>", doc.SelectSingleNode("/tokens/token").InnerText);
        }
    }
}
