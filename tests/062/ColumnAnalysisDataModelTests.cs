using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Export;
using BelneLia.ColumnAnalysis.UserInterfaces.Report;
using BelneLia.ColumnAnalysis.UserInterfaces.Template;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ColumnAnalysisDataModelTests
    {
        private static CAStage Stage(int number, double value)
        {
            CAStage stage = new CAStage();
            stage.StageNum.Value = number;
            foreach (CARealVariable v in new[] { stage.MassFlowLiquid, stage.MassFlowVapor, stage.DensityLiquid, stage.DensityVapor, stage.ViscosityLiquid,
                stage.ViscosityVapor, stage.SurfaceTension, stage.MoleWeightLiquid, stage.MoleWeightVapor })
            {
                v.Value = value;
            }
            return stage;
        }

        // Stands in for the simulator and the host: units convert one to one, every other call gives the default.
        private class StandIn : RealProxy
        {
            public StandIn(System.Type contract) : base(contract) { }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                System.Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
                object ret = call.MethodName == "ConvertUnit" ? call.Args[1]
                    : returnType.IsValueType && returnType != typeof(void) ? System.Activator.CreateInstance(returnType) : null;
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void SectionDefaultsReadBackHoldOnlyTheConfiguredDowncomers()
        {
            CASieveSectionDefaultValue defaults = new CASieveSectionDefaultValue();
            defaults.Downcomers[0].Clearence.Value = 0.038;
            XmlSerializer serializer = new XmlSerializer(typeof(CASieveSectionDefaultValue));
            StringWriter config = new StringWriter();
            serializer.Serialize(config, defaults);

            CASieveSectionDefaultValue loaded = (CASieveSectionDefaultValue)serializer.Deserialize(new StringReader(config.ToString()));

            Assert.Equal(3, loaded.Downcomers.Count());
            Assert.Equal(0.038, loaded.Downcomers[0].Clearence.Value);
        }

        [Fact]
        public void PackedSectionSummaryShowsTheSectionPackedHeight()
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance((ISimulatorCADataProvider)new StandIn(typeof(ISimulatorCADataProvider)).GetTransparentProxy());
            container.RegisterInstance((IHostApplicationInfo)new StandIn(typeof(IHostApplicationInfo)).GetTransparentProxy());
            CAPackingSectionData input = new CAPackingSectionData(null);
            input.StartStage.Value = 2;
            input.EndingStage.Value = 11;
            CAPackingSectionResults result = new CAPackingSectionResults();
            result.HETP.Value = 0.5;
            result.PackingHeight.Value = 5;

            // The provider's constructor also makes the stability diagram producer, whose WPF plot screen Mono can't load.
            CommonReportDataProvider provider = (CommonReportDataProvider)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CommonReportDataProvider));
            FieldInfo unitsHelper = typeof(CommonReportDataProvider).GetField("_unitsHelper", BindingFlags.NonPublic | BindingFlags.Instance);
            typeof(CommonReportDataProvider).GetField("_unityContainer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, container);
            unitsHelper.SetValue(provider, System.Activator.CreateInstance(unitsHelper.FieldType, provider));

            DataTable summary = provider.GetSectionResultsSummaryGeneral(new SectionContext("C1", "Opt1", "CS-1", null, input, result), null, false);

            DataRow packedHeight = summary.Rows.Cast<DataRow>().Single(r => (string)r[0] == BelneLia.ColumnAnalysis.UserInterfaces.Properties.ReportResources.Report_Packing_PackedHeight);
            Assert.Equal("5", packedHeight[1]);
        }

        [Fact]
        public void TraySectionReportsTheFirstMissingInput()
        {
            CATraySectionData section = new CATraySectionData(null);
            Assert.Equal("StartStage", section.CheckRequiredData());

            section.StartStage.Value = 2;
            section.EndingStage.Value = 9;
            Assert.Equal("TraySpacing", section.CheckRequiredData());

            section.TraySpacing.Value = 0.6;
            section.NumberofPasses.Value = 1;
            Assert.True(section.IsDataReady());
        }

        [Fact]
        public void TraySectionsDifferingInAWeirAreNotEqual()
        {
            CASieveTraySectionData first = new CASieveTraySectionData(null);
            CASieveTraySectionData second = new CASieveTraySectionData(null);
            Assert.Equal(first, second);

            second.Weirs[1].Height.Value = 0.05;
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void TraySectionInputReachesTheHydraulicsEngineParameters()
        {
            CASieveTraySectionData section = new CASieveTraySectionData(null) { AreaUnderDCAsBubblingArea = true };
            section.TraySpacing.Value = 0.6;
            AttpsManrPlotInput input = new AttpsManrPlotInput();

            // The tray wrapper fills the engine's integer and real parameter arrays from the section.
            typeof(CAAttpsrTrayWrapper).GetMethod("SetBaseSectionParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new CAAttpsrTrayWrapper(), new object[] { input, section, 2, 9, 1 });

            Assert.Equal(new[] { 1, 2, 9 }, input.IntParameters.Take(3));
            Assert.Equal(1, input.IntParameters[18]);
            Assert.Equal(0.6, input.RealParameters[0]);
        }

        [Fact]
        public void KGTowerExportWritesKnownStagesAndFlagsMissingOnes()
        {
            ColumnInternalsData column = new ColumnInternalsData { FullColumnName = "B1" };
            column.Stages.Add(Stage(3, 2.5));
            List<string> content = new List<string>();
            int errorType = 0;

            bool complete = new KGTowerExport(null).ValidateExportToKGFile(column, new CAOption("Opt1", "Opt1Key"), new List<int> { 4, 3 }, content, false, false, ref errorType);

            Assert.False(complete);
            Assert.Equal(1, errorType);
            Assert.Equal(3, content.Count);
            Assert.StartsWith("3\t2.5\t", content[2]);
        }

        [Fact]
        public void KGTowerExportRefusesMultiDowncomerTrays()
        {
            ColumnInternalsData column = new ColumnInternalsData();
            column.Stages.Add(Stage(1, 1));
            int errorType = 0;

            Assert.False(new KGTowerExport(null).ValidateExportToKGFile(column, null, new List<int> { 1 }, new List<string>(), true, false, ref errorType));
            Assert.Equal(2, errorType);
        }

        [Fact]
        public void TrayTemplateImportKeepsTheOldCorrelationEntered()
        {
            CASieveTraySectionData section = new CASieveTraySectionData(null) { IsMDTray = false };
            section.OldCorrelation.Value = 1;
            section.OldCorrelation.VariableStatus = VariableStatusEnum.Input;
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                writer.WriteStartElement("CATemplate");
                typeof(CATemplateHelper).GetMethod("ExportTraySectionData", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { section, writer });
            }

            XmlTextReader reader = new XmlTextReader(new StringReader(xml.ToString()));
            reader.ReadToFollowing("CATemplate");
            CATraySectionData imported = (CATraySectionData)typeof(CATemplateHelper).GetMethod("ReadTraySectionTemplate", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { null, reader });

            Assert.Equal(1, imported.OldCorrelation.Value);
            Assert.Equal(VariableStatusEnum.Input, imported.OldCorrelation.VariableStatus);
        }

        [Fact]
        public void LineCrossingInItsLastSegmentIsCutIntoPiecesOnBothSides()
        {
            List<PairDouble> source = new List<PairDouble> { new PairDouble(0, 0), new PairDouble(1, 0), new PairDouble(2, 2) };
            List<PairDouble> reference = new List<PairDouble> { new PairDouble(0, 1), new PairDouble(2, 1) };

            List<PairDouble> crossings = AttpsrHelper.GetIntersectionPoint(source, reference, out List<int> indexes,
                out List<AttpsrHelper.AnalyzedLine> sourcePieces, out List<AttpsrHelper.AnalyzedLine> referencePieces);

            Assert.Equal(new[] { 1.5, 1.0 }, new[] { crossings.Single().x, crossings.Single().y });
            Assert.Equal(new[] { 0.0, 1.0, 1.5 }, sourcePieces[0].Line.Select(p => p.x));
            Assert.NotEqual(sourcePieces[0].IsBelow, sourcePieces[1].IsBelow);
        }

        [Fact]
        public void PackingPressureDropsStayAlignedWithTheLinesKept()
        {
            // No ultimate curve; the 100 curve has a single point, so only the 200 and 300 lines are kept.
            PackingPlotReturnData data = new PackingPlotReturnData
            {
                NumberOfCurves = 3,
                NumberOfLFlowVales = 3,
                PressureDropValues = new[] { 100.0, 200.0, 300.0 },
                LiquidFlowValues = new[] { 1.0, 2.0, 3.0 },
                VaporFlowValuesSource = new[] { 1e+35, 1e+35, 5.0, 1.0, 2.0, 3.0, 2.0, 4.0, 6.0 },
                UltimateCapacityCurveLiquidValues = new double[0],
                UltimateCapacityCurveVaporValues = new double[0],
                MinimumLiquidFlow = 1,
                MaximumLiquidFlow = 3,
                OperationPointX = 2,
                OperationPointY = 3,
            };

            PackingPlotReturnData.PackingEnclosedAreaLines lines = data.EnclosedAreaLines;

            Assert.Equal(2, lines.PressureLines.Count);
            Assert.Equal(new[] { 200.0, 300.0 }, lines.PressureDropValues);
        }

        [Fact]
        public void OffCenterDowncomersDifferingInClearanceAreNotEqual()
        {
            OffCenterDowncomer first = new OffCenterDowncomer();
            OffCenterDowncomer second = new OffCenterDowncomer();
            first.OffCenterDistanceToTrayCenter.Value = 0.4;
            second.OffCenterDistanceToTrayCenter.Value = 0.4;
            second.Clearence.Value = 0.05;

            Assert.NotEqual(first, second);
        }

        [Fact]
        public void LineCrossingTwiceKeepsEveryVertexInTheMiddlePieces()
        {
            List<PairDouble> source = new List<PairDouble> { new PairDouble(0, 0), new PairDouble(1, 2), new PairDouble(2, 2), new PairDouble(3, 0) };
            List<PairDouble> reference = new List<PairDouble> { new PairDouble(0, 1), new PairDouble(1, 1), new PairDouble(2, 1), new PairDouble(3, 1) };

            AttpsrHelper.GetIntersectionPoint(source, reference, out List<int> indexes,
                out List<AttpsrHelper.AnalyzedLine> sourcePieces, out List<AttpsrHelper.AnalyzedLine> referencePieces);

            Assert.Equal(new[] { 0.5, 1.0, 2.0, 2.5 }, sourcePieces[1].Line.Select(p => p.x));
            Assert.Equal(new[] { 0.5, 1.0, 2.0, 2.5 }, referencePieces[1].Line.Select(p => p.x));
        }
    }
}
