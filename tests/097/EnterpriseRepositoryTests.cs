using System;
using System.Collections;
using System.Collections.Generic;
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

        public class TestDisplayedBuilder : DisplayedItemBuilder
        {
            public TestDisplayedBuilder() : base((IRepository)null) { }
            public TestDisplayedBuilder(TestDisplayedBuilder source) : base(source) { }
            public override Type CreatedType { get { return typeof(ITestUnit); } }
            public override ITimespanElementBuilder Clone() { return new TestDisplayedBuilder(this); }
            public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder) { throw new NotSupportedException(); }
        }

        // Resolves a locale or business process name to the number it carries, e.g. "de 5" to 5.
        private class NumberedNames : IResolveContext
        {
            public int GetIDForIdentifier(IIdentifier identifier) { return int.Parse(((TypeQualifiedName)identifier).Name.Split(' ')[1]); }
            public object Find(IQuery query) { return null; }
        }

        [Fact]
        public void DeleteWithoutANamedPolicyForOneLocaleAndBusinessProcessRemovesThatEntry()
        {
            TestDisplayedBuilder builder = new TestDisplayedBuilder();
            builder.AddDisplayInformation(5, 7, "Metre", null);
            builder.AddDisplayInformation(5, 8, "Meter", null);
            DisplayMetaData delete = new DisplayMetaData(ArrayAction.Delete, (DisplayNameDeletePolicy)3);
            delete.LocaleIdentifier = new TypeQualifiedName(typeof(ITestUnit), "de 5");
            delete.BusinessProcessIdentifier = new TypeQualifiedName(typeof(ITestUnit), "bp 7");
            builder.AddDisplayMetaData(delete);

            builder.ResolveBuilder(new NumberedNames());
            Assert.Null(builder.GetDisplayInformation(5, 7));
            Assert.Equal("Meter", builder.GetDisplayInformation(5, 8).Name);
        }

        [Fact]
        public void DeleteAtChangeIsReportedAsARemoveAtItsTime()
        {
            TestRepository repository = new TestRepository();
            DateTime at = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DeleteItemAt change = new DeleteItemAt(repository.Units, Build(repository, 100009, "Metre", "m"), Build(repository, 100009, "Metre", "m"), at, ItemChangeLogState.UseDefault, null);

            RepositoryChangedItemTimeSliceDetails details = new RepositoryChangedItemTimeSliceDetails(new List<IRepositoryChange> { change });
            Assert.Equal(ChangedItemAction.Remove, details.Action);
            Assert.Equal(at, details.ChangedAt);
        }

        [Fact]
        public void HistoryOfAnItemWithTwoElementsShowsEachElementContinued()
        {
            TestUnitBuilder builder = new TestUnitBuilder((IRepository)null);
            builder.SetIdentity(100010, Guid.NewGuid(), "Metre");
            builder.Symbol = "m";
            builder.TimeBegin = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            builder.TimeEnd = new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            builder.TimespanBuilder.SplitAt(new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            TestUnit unit = (TestUnit)builder.Create();
            ITimespanElement[] elements = unit.Elements;

            ITimespanElementChange[] changes = unit.CompareHistory(unit);
            Assert.Equal(2, changes.Length);
            Assert.Same(elements[0], Assert.Single(changes[0].NewElements));
            Assert.Same(elements[1], Assert.Single(changes[1].NewElements));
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
