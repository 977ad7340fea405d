using BelneLia.RensaVex.Infrastructure;
using Microsoft.Practices.Unity;
using SyroVia;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SyroViaTests
    {
        [Fact]
        public void SessionAndViewableCallsReachTheEngine()
        {
            var session = new CHysysAppSession(false);
            session.SendSpecToSession("Document.0:Boolean.201", 1.0);
            session.SendSpecTextToSession("Document.0:UOSGConfiguration", "<Config/>");
            Assert.Equal(1.0, session.GetSpecValueFromSession("Document.0:Boolean.201"));
            Assert.Equal("<Config/>", session.GetSpecTextValueFromSession("Document.0:UOSGConfiguration"));
            Assert.True(session.SendMsgToSession("CloseDocument"));

            IHysysViewable document = new CHysysViewableCreator().GetRootViewable().GetAttachedObject("Document.0", false);
            Assert.True(document.SendMessage("Flowsheet.0", "AutoPositionAll"));
            Assert.Contains(document.ViewableHandle() + ":Flowsheet.0:AutoPositionAll", Module1.Messages);
            Assert.Contains("0::CloseDocument", Module1.Messages);
        }

        [Fact]
        public void LoadedSessionReportsStarted()
        {
            var session = new CHysysAppSession(false);
            session.LoadIfaceApplication("");
            Assert.True(session.SessionStarted());
            session.StopHysysSession();
            Assert.False(session.SessionStarted());
        }

        [Fact]
        public void UnitsConvertThroughTheEngineTable()
        {
            var viewable = (CHysysViewable)new CHysysViewableCreator().GetRootViewable();

            Assert.Equal(212.0, viewable.ConvertUnit("Temperature", 100, "C", "F"), 9);
            Assert.Equal(100.0, new CColumnAnalysisMgr().CAConvertUnit(0, 1, "bar", "kPa"), 9);
            Assert.True(double.IsNaN(viewable.ConvertUnit("Temperature", 1, "C", "kPa")));
        }

        [Fact]
        public void SessionCommandFollowsTheEnabledMoniker()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IHysysAppSession>(new CHysysAppSession(false));
            var command = new HysysSessionMessageCommand(container, "SolveCase") { EnabledMoniker = "Document.0:Boolean.301" };
            container.Resolve<IHysysAppSession>().SendSpecToSession("Document.0:Boolean.301", 0.0);
            Assert.False(command.CanExecute(null));
            container.Resolve<IHysysAppSession>().SendSpecToSession("Document.0:Boolean.301", 2.0);
            Assert.True(command.CanExecute(null));
            command.Execute(null);
            Assert.Contains("0::SolveCase", Module1.Messages);
        }

        [Fact]
        public void ViewCommandInvertsWithEnableOnFalse()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IHysysViewableCreator>(new CHysysViewableCreator());
            var viewable = container.Resolve<IHysysViewableCreator>().GetRootViewable().GetAttachedObject("Column.7", false);
            var command = new HysysMessageCommand(container, viewable.ViewableHandle(), ":Main", "Run") { EnabledMoniker = ":Running.0", EnableOnFalse = true };
            new CHysysViewable(viewable.ViewableHandle()).SetRealValue("Running.0", 0.0);
            Assert.True(command.CanExecute(null));
            command.IsDisabledInEnvironment = true;
            Assert.False(command.CanExecute(null));
        }

        [Fact]
        public void VariableOptionsAreReadFromTheEnumList()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IHysysViewableCreator>(new CHysysViewableCreator());
            long handle = container.Resolve<IHysysViewableCreator>().GetRootViewable().GetAttachedObject("Valve.3", false).ViewableHandle();
            new CHysysViewable(handle).SetTextValue("Mode.0", "<Options><Option value=\"0\">Off</Option><Option value=\"2\">Auto</Option></Options>");
            var variable = new HysysVariable(container, handle, ":Mode.0");
            Assert.Equal(new[] { "Off", "Auto" }, variable.Options);
            Assert.Equal(new[] { 0, 2 }, variable.OptionValues);
        }
    }
}
