/*
 * Contract for the main document shell. It exposes the commands for file handling, clipboard,
 * import and export, help pages and running, plus the state they act on: the current units, the
 * service, run-mode and model-setup content, results and recent cases. Most commands are plain
 * ICommand; the application and clipboard commands use EDRCommand of string, RunCommand uses
 * EDRCommand of object, and NextCommand uses RelayActionCommand.
 */
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;
using System.Windows.Input;
using System.Collections.ObjectModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.CommonShell.Controls.Startup.Primitive;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRDocument
    {
        /// <summary>
        /// Declared as EDRCommand of string rather than ICommand, as are the cut, copy and paste
        /// commands, so implementers must return that exact type.
        /// </summary>
        EDRCommand<string> AddEDRAppCommand { get; }
        EDRCommand<string> ApplicationCommand { get; }
        ICommand CloseAllDocumentsCommand { get; }
        ICommand CloseCommand { get; }
        EDRCommand<string> CopyCommand { get; }
        EDRCommand<string> CopyForASWCommand { get; }
        EDRCommand<string> CopyWithDescriptionCommand { get; }
        ICommand CostingDatabaseCommand { get; }
        EDRCommand<string> CutCommand { get; }
        ICommand ExportDXFCommand { get; }
        ICommand ExportExcelDefaultCommand { get; }
        ICommand ExportExcelSpecifiedCommand { get; }
        ICommand ExportInventorCommand { get; }
        ICommand ExportWordCommand { get; }
        ICommand FileClosedCommand { get; }
        ICommand FileNewCommand { get; }
        ICommand FileOpenCommand { get; }
        ICommand HeatExchangerStandardsCommand { get; }
        ICommand HelpContentsCommand { get; }
        ICommand ImportLanroVexCommand { get; }
        ICommand ImportLanroVex110Command { get; }
        ICommand ImportLanroVex120Command { get; }
        ICommand ImportHysys120Command { get; }
        ICommand ImportHysys110Command { get; }
        ICommand ImportHysys100Command { get; }
        ICommand ImportHysys90Command { get; }
        ICommand ImportHysys88Command { get; }
        ICommand ImportHysys86Command { get; }
        ICommand ImportHysys84Command { get; }
        ICommand ImportHysys83Command { get; }
        ICommand ImportHysys82Command { get; }
        ICommand ImportHysys80Command { get; }
        ICommand ImportHysysCommand { get; }
        ICommand ImportPSFCommand { get; }
        ICommand VersionCompareCommand { get; }
        ICommand MostUsedComponentsCommand { get; }
        ICommand MostUsedMaterialsCommand { get; }
        /// <summary>
        /// Typed as RelayActionCommand of object, so an implementation must supply that type here.
        /// </summary>
        RelayActionCommand<object> NextCommand { get; }
        ICommand NumConversionCommand { get; }
        ICommand OptionsCommand { get; }
        EDRCommand<string> PasteCommand { get; }
        EDRCommand<string> PasteForASWCommand { get; }
        EDRCommand<string> PasteWithDescriptionCommand { get; }
        ICommand PrintCommand { get; }
        ICommand PrintSetupCommand { get; }
        ICommand ProgramLogCommand { get; }
        ICommand PropertiesLogCommand { get; }
        ICommand RemoveApplicationCommand { get; }
        /// <summary>
        /// Takes an object argument, unlike the string-typed clipboard commands.
        /// </summary>
        EDRCommand<object> RunCommand { get; }
        ICommand SaveAsCommand { get; }
        ICommand SaveCommand { get; }
        ICommand SearchVariableCommand { get; }
        ICommand ShowDocumentationPageCommand { get; }
        ICommand ShowExamplesCommand { get; }
        ICommand ShowLiveChatPageCommand { get; }
        ICommand ShowSearchDialogCommand { get; }
        ICommand ShowSupportCenterPageCommand { get; }
        ICommand ShowSupportPageCommand { get; }
        ICommand ShowTrainingPageCommand { get; }
        ICommand StopCommand { get; }
        ICommand SwitchNavigationModeCommand { get; }
        ICommand UnitsMaintenanceCommand { get; }
        string UnitsValue { get; set; }
        /// <summary>
        /// An ObservableCollection raises change notifications, so a list bound to UOMs updates as
        /// items change.
        /// </summary>
        ObservableCollection<string> UOMs { get; }
        ICommand VariableListExCommand { get; }
        ICommand WhatsThisCommand { get; }
        ICommand WhatsNewCommand { get; }
        ICommand ALAMarketCommand { get; }

        /// <summary>
        /// Takes the argument as object, in the same shape as ICommand's CanExecute.
        /// </summary>
        bool CanExecuteOpenFile(object arg);
        void ChangeUnitSets(int index);
        bool DoCloseFile();
        /// <summary>
        /// Opening defaults to asynchronous with an empty initial directory, so a caller passing
        /// only a file name and apps gets both defaults.
        /// </summary>
        void DoOpenFile(string filename, object apps, bool async = true, string initialDirectory = "");
        void ExecuteShowExamples(object arg);
        void OpenUri(string uri, bool isSupressed);
        void RaiseCanExecute(object args);
        void UnSubscribeEvents();

        ATVInterfacesVB.IATVService Service { get; }
        IRunModeContent RunModeButtons { get; }
        /// <summary>
        /// Has the same type as the ModelSetupContent of IEDRAppViews, as ResultsContent below
        /// matches its ResultsContent, so one object can serve both.
        /// </summary>
        BasicDataTypes.ModelSetupContentBase ModelSetupContent { get; }
        ICommand TransferOrAddCommand { get; }
        FormTabViewModelBase RunStatusVM { get; }

        List<RecentFileItem> GetRecentCases();

        ResultsContentBase ResultsContent { get; }

        /// <summary>
        /// Hands in a StackPanel that the implementation may fill with its own elements.
        /// </summary>
        void CustomizeRibbonPostTabContent(StackPanel panel);
    }
}
