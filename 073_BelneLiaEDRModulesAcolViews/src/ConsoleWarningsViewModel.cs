/*
 * Provides an errors and warnings tab whose constructor sets the default caption; MessageModel and
 * MetaDBPath stay null until InitViewModel runs. That method stores the host application, builds
 * the metadata database path, then asks EDRMessageTabsViewModel for a message model described by a
 * property bag. The MessageModel setter raises a change notification so bindings pick up the new
 * model.
 */
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Resources;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ConsoleWarningsViewModel : FormTabViewModelBase
    {
        private EDRMessageTabsViewModel _MessageModel;

        public string MetaDBPath { get; private set; }

        public EDRMessageTabsViewModel MessageModel
        {
            get => _MessageModel;
            set
            {
                _MessageModel = value;
                Notify(nameof(MessageModel));
            }
        }


        public ConsoleWarningsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Errors & Warnings";
        }


        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            string setName = "Acol";

            // The service path is joined with no separator added, so a path ending in a backslash
            // gives ...\DAT\MDB\Navigator_Acol.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + setName + ".mdb";

            EDRPropertyBag msgBag = new EDRPropertyBag();
            msgBag.WriteProperty("TabViewModel", null);
            msgBag.WriteProperty("Variable", App.Name + "Msg");
            msgBag.WriteProperty("IsResult", true);
            msgBag.WriteProperty("OneTabOnly", false);

            MessageModel = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(App, msgBag);
        }
    }
}
