namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Belnelia.EnergyAnalysis.Integration;
    using Belnelia.EnergyAnalysis.Integration.Dashboard;
    using Microsoft.Win32;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EnergyAnalysisWorkflowTests
    {
        [Fact]
        public void SavingPotentials_WithoutTheUtilityCoefficients_OnlyTellsThePagesToRefresh()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            var published = new List<DataSourceTypeEnum>();
            container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe(args => published.Add(args.SourceType));

            // GHG coefficients, delta T mins, utility names, analyser utility names, transfer flag: no coefficients.
            new DataProcessForSavingPotentials(container, null).WorkflowProcess(
                new object[] { null, new List<double> { 10 }, new List<string> { "LP Steam" }, new List<string> { "LP Steam" }, true });

            Assert.Equal(DataSourceTypeEnum.GenericCase, Assert.Single(published));
        }
    
        /// <summary>A stream of the simulator's case, as the simulator hands its case to the analyser.</summary>
        public class SimulatorStream
        {
            public SimulatorStream(string name, double inlet, double outlet, double heatFlow, bool utility = false)
            {
                Name = name;
                InletTemperature = inlet;
                OutletTemperature = outlet;
                HeatFlow = heatFlow;
                Utility = utility;
            }

            public string Name { get; }
            public double InletTemperature { get; }
            public double OutletTemperature { get; }
            public double HeatFlow { get; }
            public bool Utility { get; }
        }

        [Fact]
        public void StartAnalysis_OfFourStreams_GivesTheProblemTableTargets()
        {
            // The analyser counts as installed where the registry names its folder holding its interface file.
            string folder = Path.Combine(Path.GetTempPath(), "ValtaTro");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "aeainterface.dll"), new byte[0]);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\BelneLia\ValtaTro\38.0"))
                key.SetValue("HXNettop", folder);
            try
            {
                // The container as the RensaVex start and the module's start leave it: the dashboard's agent, the
                // energy analysis (its injection constructor) and the simulator wrapper's data.
                var container = new UnityContainer();
                container.RegisterInstance<IEventAggregator>(new EventAggregator());
                container.RegisterType(typeof(IEnergyAnalysisAgent), Type.GetType("Belnelia.EnergyAnalysis.Integration.ActivationDashboard.EnergyAnalysisAgent, Belnelia.EnergyAnalysis.Integration", true), new ContainerControlledLifetimeManager());
                var analysis = new StartEnergyAnalysis(container);
                container.RegisterInstance<IEnergyAnalysis>(analysis);
                container.Resolve(Type.GetType("Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper.SimulatorApplicationWrapper, Belnelia.EnergyAnalysis.UserInterface", true));
                GenerateHelper.nGenerateStep = 3; // a finished design change generation

                // The simulator's calls: four process streams (C, kW) and its two utilities, minimum approach 10 K.
                analysis.LaunchEnergyAnalyzer("hysys");
                var simulatorCase = new[]
                {
                    new SimulatorStream("H1", 250, 40, 31500), new SimulatorStream("H2", 200, 80, 30000),
                    new SimulatorStream("C1", 20, 180, 32000), new SimulatorStream("C2", 140, 230, 27000),
                    new SimulatorStream("HP Steam", 270, 269, 59000, true), new SimulatorStream("Cooling Water", 20, 25, 61500, true)
                };
                analysis.GlobalDeltaMinTemperature = 10;
                analysis.StartAnalysis("hysys", simulatorCase, Path.Combine(folder, "Plant.hsc"), new string[0],
                    new List<string> { "HP Steam", "Cooling Water" }, new List<double> { 0, 0 }, new List<double> { 10, 10 }, "Project 1");

                // The problem table by hand: shifted temperatures 245, 235, 195, 185, 145, 75, 35, 25; from the top the
                // cascade runs 1500, -4500, -3500, -7500 (the pinch, shifted 145), 6500, 4500, 2500. So the hot utility
                // target is 7500 kW, the cold 10000 kW, the pinch 150 C on the hot and 140 C on the cold side.
                var view = container.Resolve<IDataResolver>().ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, "Project 1"));
                Assert.Equal(new[] { 7500.0, 10000.0 }, view.UtilityItems.Where(item => item.Name == "HP Steam" || item.Name == "Cooling Water").Select(item => Math.Round(item.dblTarget, 6)));
                Assert.Equal(new Temperature(150, 140), view.ProcessPinchTemperature);
                Assert.Equal(0, container.Resolve<IEnergyAnalysisAgent>().GenerateStep);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\BelneLia\ValtaTro\38.0");
            }
        }

        /// <summary>
        /// The analyser stand-in's members by name, as a late-bound caller reaches them (the module's own copies of
        /// the analyser's interfaces are embedded interop types that no other assembly can name).
        /// </summary>
        public interface IAnalyserLateBound
        {
            object CommandProtectionFor(string appName, bool unused);
            object ConceptualDesignCaseStudy_Add(object name, object type);
            object get_BackDoorVariable(object moniker);
            object Variable { get; }
            object Values { get; set; }
        }

        /// <summary>A case of the analyser stand-in, as the module reaches it through its back door.</summary>
        private static IAnalyserLateBound AnalyserCase()
        {
            var application = (IAnalyserLateBound)new CONCEPTS.HXNetSingleUse();
            return (IAnalyserLateBound)((IAnalyserLateBound)application.CommandProtectionFor("hysys", false)).ConceptualDesignCaseStudy_Add("Case", null);
        }

        private static IAnalyserLateBound Variable(IAnalyserLateBound analyserCase, string moniker)
        {
            return (IAnalyserLateBound)((IAnalyserLateBound)analyserCase.get_BackDoorVariable(moniker)).Variable;
        }

        private static T Create<T>(IAnalyserLateBound analyserCase)
        {
            return (T)typeof(T).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)[0]
                .Invoke(new object[] { analyserCase, "a1q5x", "Project 1", "0(Scenario 1)" });
        }

        [Fact]
        public void ProjectSetup_ReadsTheHotStreamNamesOfAScenario_AsItReadsTheColdOnes()
        {
            var analyserCase = AnalyserCase();
            string scenario = "a1q5x/HIDesignViewerProject.200.0(Project 1)/HIDesignViewerScenario.200.0(Scenario 1):";
            Variable(analyserCase, scenario + "HotStream." + (int)BackDoorMessageTypeEnum.BD_FO_SCENARIO_HOTST_NAMES + ".[]").Values = new[] { "H1", "H2" };
            Variable(analyserCase, scenario + "ColdStream." + (int)BackDoorMessageTypeEnum.BD_FO_SCENARIO_COLDST_NAMES + ".[]").Values = new[] { "C1" };

            var extractor = Create<DataExtractorForProjectSetup>(analyserCase);

            Assert.Equal(new[] { "H1", "H2" }, extractor.ExtractData(BackDoorMessageTypeEnum.BD_FO_SCENARIO_HOTST_NAMES));
            Assert.Equal(new[] { "C1" }, extractor.ExtractData(BackDoorMessageTypeEnum.BD_FO_SCENARIO_COLDST_NAMES));
        }

        [Fact]
        public void SetGraphCoordinates_WritesTheZoomPointToTheScenario()
        {
            var analyserCase = AnalyserCase();
            string scenario = "a1q5x/HIDesignViewerProject.200.0(Project 1)/HIDesignViewerScenario.200.0(Scenario 1):";

            Assert.True(Create<EnergyAnalyzerBackDoorDXWrapper>(analyserCase).SetGraphCoordinates(120.5, 3000));

            Assert.Equal(120.5, Variable(analyserCase, scenario + "ExtraData.555").Values);
            Assert.Equal(3000.0, Variable(analyserCase, scenario + "ExtraData.556").Values);
        }
    }
}
