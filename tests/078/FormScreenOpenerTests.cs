namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using ATVDataServer;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Modules.ShellComponents;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Events;
    using Xunit;

    public class FormScreenOpenerTests
    {
        [Fact]
        public void ModelSetupClick_OnALoadedTwoApplicationCase_ShowsTheFormScreenWithItsNodeAndApplication()
        {
            var service = new ATVService();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".edr");
            File.WriteAllLines(file, new[] { "Tasc\tTubeNumber\tInteger\t\t100", "Acol\tTubeRows\tInteger\t\t4" });
            Assert.True(service.LoadApp(file, 0));
            File.Delete(file);
            IATVApp acol = service.GetAppByName("Acol");
            var events = new EventAggregator();
            var opener = new FormScreenOpener(events, service);
            ShowScreenEventArgs shown = null;
            events.GetEvent<ShowScreenEvent>().Subscribe(a => shown = a, true);

            // What ModelSetupContentBase.NavigateToForm publishes for the button { "frmAcoPerfData", "Process Data" }.
            events.GetEvent<ModelSetupClickedEvent>().Publish(new ModelSetupClickedEventArgs("Acol", "Process Data") { FormKey = "frmAcoPerfData" });

            Assert.Equal(EDRScreenFactoryKeys.FormScreenFactory, shown.ScreenFactoryKey);
            var subject = Assert.IsType<FormScreenSubject>(shown.ScreenSubject);
            Assert.Same(acol, subject.EDRApp);
            Assert.Equal("frmAcoPerfData", subject.FormNodeInfo.FormNodeKey);
            Assert.Equal("Process Data", subject.FormNodeInfo.FormNodeName);

            events.GetEvent<ModelSetupClickedEvent>().Publish(new ModelSetupClickedEventArgs("Acol", "Process Data") { FormKey = "frmAcoPerfData" });
            Assert.Same(subject, shown.ScreenSubject);
            Assert.NotNull(opener);
        }
    }
}
