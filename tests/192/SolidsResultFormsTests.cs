using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SolidsResultFormsTests : IDisposable
    {
        private const string Classifier = "Top.Data.Blocks.CL1";
        private const string Cyclone = "Top.Data.Blocks.CY1";
        private readonly string _path;
        private readonly CxsDataProvider _provider;

        public SolidsResultFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, Classifier + ".Output.BESTFIT|value=8\n" + Cyclone + ".Output.BESTFIT|value=16\n");
            var solidsCase = new CxsCase { CaseFilePath = _path };
            solidsCase.OpenCase();
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = solidsCase, UnityContainer = container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void ResultSummaryForms_ShowTheStoredFittingMethod()
        {
            var classifier = new MMClassifier_Result_Summary_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Classifier };
            var cyclone = new MMCyclon_Result_Summar_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Cyclone };

            Assert.Equal("MMComboBoxFitting_MultiMapOption_4", ((CxvMultiMapPropertyData)classifier.MMComboBoxFitting_MultiMap).Value);
            Assert.Equal("MMComboBoxFitting_MultiMapOption_5", ((CxvMultiMapPropertyData)cyclone.MMComboBoxFitting_MultiMap).Value);
        }
    }
}
