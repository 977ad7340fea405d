using System;
using System.ServiceModel;
using BelneLia.InfoPlus21.Access;
using BelneLia.InfoPlus21.Access.Contracts;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The global DataAccess and Management service contracts (part 221) would hide these.
    using DataAccess = BelneLia.InfoPlus21.Access.DataAccess;
    using Management = BelneLia.InfoPlus21.Access.Management;

    /// <summary>The InfoPlus21 access service over the server stand-in: current and historical values.</summary>
    [Collection("InfoPlus21 server")]
    public class InfoPlus21AccessTests
    {
        private static readonly DateTime T0 = new DateTime(2024, 1, 1, 8, 0, 0);

        private static IP21Record MakeTag()
        {
            IP21Database.Clear();
            IP21Database.DefineRecord("IP_AnalogDef", "IP_INPUT_VALUE");
            IP21Record tag = IP21Database.AddRecord("FIC101", "IP_AnalogDef");
            IP21Database.Write(tag, "IP_INPUT_VALUE", 10.0, T0);
            IP21Database.Write(tag, "IP_INPUT_VALUE", 20.0, T0.AddMinutes(10));
            IP21Database.Write(tag, "IP_INPUT_VALUE", 30.0, T0.AddMinutes(20));
            return tag;
        }

        [Fact]
        public void ReadsCurrentAndHistoricalValuesOverATimeRange()
        {
            IP21Record tag = MakeTag();
            var access = new DataAccess();

            var current = access.GetTagValues(new Tags { { "FIC101", new FieldNames(new[] { "IP_INPUT_VALUE" }) } });
            Assert.Equal(30.0, current["FIC101"]["IP_INPUT_VALUE"][0].Value);

            int fieldId = new Management().GetFieldID("IP_INPUT_VALUE");
            var query = new HistoryQuery { StartTime = T0.AddMinutes(5), EndTime = T0.AddMinutes(20), RequestType = HistoryRequestTypeEnum.Actuals };
            var history = access.GetHistoryValuesByIds(new HistoryRequests { new HistoryRequestById { TagId = tag.Id, FieldId = fieldId, Query = query } });
            Assert.Equal(new object[] { 20.0, 30.0 }, history[tag.Id][fieldId].ConvertAll(v => v.Value).ToArray());

            query.RequestType = HistoryRequestTypeEnum.TimeWeighted;
            query.SamplingInterval = TimeSpan.FromMinutes(5);
            history = access.GetHistoryValuesByIds(new HistoryRequests { new HistoryRequestById { TagId = tag.Id, FieldId = fieldId, Query = query } });
            Assert.Equal(new object[] { 15.0, 20.0, 25.0, 30.0 }, history[tag.Id][fieldId].ConvertAll(v => v.Value).ToArray());
        }

        [Fact]
        public void UnknownTagIsReturnedAsAFault()
        {
            MakeTag();
            Assert.Throws<FaultException<ServiceException>>(() => new DataAccess().GetTagValues(new Tags { { "NOPE", new FieldNames(new[] { "IP_INPUT_VALUE" }) } }));
        }

        [Fact]
        public void FindReferencesListsCalculationLinesNamingTheTag()
        {
            MakeTag();
            IP21Database.DefineRecord("IP_CalcDef", "CALC_LINE");
            IP21Record calc = IP21Database.AddRecord("CALC1", "IP_CalcDef");
            IP21Database.Write(calc, "CALC_LINE", "x = 1", T0);
            IP21Database.Write(calc, "CALC_LINE", "y = 'FIC101' * 2", T0.AddSeconds(1));

            TagReferences refs = new Management().FindReferencesBySource(new TagNames(new[] { "fic101" }), ReferenceSourceTypeEnum.AspenCalc);

            ReferenceInfo info = refs["fic101"]["CALC1 (CALC_LINE)"];
            Assert.Equal(ReferenceSourceTypeEnum.AspenCalc, info.Source);
            Assert.Equal("IP_CalcDef (SharedCalc)", info.DefinitionRecord);
        }
    }
}
