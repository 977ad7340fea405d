namespace BelneLia.Suite.Tests
{
    using BelneLia.DORBEREX;
    using BelneLia.DORBEREX.Models;
    using Xunit;

    public class DorberexJsonTests
    {
        [Fact]
        public void UnitMapper_ExportsCustomRulesToJson_AndImportsThemIntoAnotherMapper()
        {
            var units = new UnitGroup();
            Assert.Equal("", units.CurrentPhysicalTypeGroup.GetPhysicalTypeByName("TEMPERATURE", out PhysicalType temperature));
            var source = new UnitMapperCommon(units.CurrentPhysicalTypeGroup, units, UOMSource.APLUS);
            Assert.Equal("", source.AddMappingRule(new MapRule("Contains", "TEMP", ApplicableProperty.Name, temperature, null)));

            Assert.Equal("", source.ExportCustomMapRules(out string json));
            Assert.Contains("\"RuleSetName\":\"defaultCustomSet\"", json);
            Assert.Contains("\"RuleOperation\":\"Contains\"", json);
            Assert.Contains("\"Name\":\"TEMPERATURE\"", json);

            var target = new UnitMapperCommon(units.CurrentPhysicalTypeGroup, units, UOMSource.APLUS);
            Assert.Equal("", target.ImportCustomMapRules(json));
            var rule = Assert.Single(target.MapRuleSets["defaultCustomSet"]);
            Assert.Equal("Contains", rule.RuleParameters.RuleOperation.ToString());
            Assert.Equal("TEMP", rule.RuleParameters.RuleCondition);
        }

        [Fact]
        public void ImportCustomMapRules_RejectsAnEmptyRuleSetArray()
        {
            var units = new UnitGroup();
            var mapper = new UnitMapperCommon(units.CurrentPhysicalTypeGroup, units, UOMSource.APLUS);
            Assert.Contains("Null Argument not allowed.", mapper.ImportCustomMapRules("[]"));
            Assert.Empty(mapper.MapRuleSets);
        }

        [Fact]
        public void AddingARuleToANamedSetRefusesAMisspelledPhysicalType()
        {
            var units = new UnitGroup();
            var mapper = new UnitMapperCommon(units.CurrentPhysicalTypeGroup, units, UOMSource.APLUS);

            Assert.NotEqual("", mapper.AddMappingRule("Contains", "TEMP", ApplicableProperty.Name, "TEMPERATUR", "C", "plant"));
            Assert.False(mapper.MapRuleSets.ContainsKey("plant"));
        }

        [Fact]
        public void NameMappingSkipsADeactivatedRule()
        {
            var units = new UnitGroup();
            Assert.Equal("", units.CurrentPhysicalTypeGroup.GetPhysicalTypeByName("TEMPERATURE", out PhysicalType temperature));
            var mapper = new UnitMapperCommon(units.CurrentPhysicalTypeGroup, units, UOMSource.APLUS);
            var rule = new MapRule("Contains", "TEMP", ApplicableProperty.Name, temperature, new Unit());
            Assert.Equal("", mapper.AddMappingRule(rule));
            rule.IsActive = false;

            Assert.Contains("does not pass rule tests", mapper.GetMapWithName("TEMP1", out PhysicalType type, out Unit unit));
            Assert.Null(type);
        }
    }
}
