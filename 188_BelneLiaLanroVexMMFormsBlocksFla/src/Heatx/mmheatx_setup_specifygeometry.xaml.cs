/*
 * Backs a setup tab that chooses how geometry is given and starts rigorous sizing. An option group
 * maps its two options to NO or YES in @main.Input.GEOMETRY. The Browse command fills
 * @main.Input.INPUT_FILE from a file dialog through stripdir. The Geometry command reads MODE and
 * EDRFILE from the case, closes the form and passes a label, a model type and a template path to
 * ExecuteGeometry. ExecuteGeometry runs the case's EnableHxSize action, reports a positive or
 * negative return code in a message box, and opens the sizing form unless the code is positive or
 * the user cancels.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.IO;
using Microsoft.Practices.Unity;
using EventAggregator = Microsoft.Practices.Composite.Events.EventAggregator;
using Microsoft.Practices.Composite;
using Belnelia.ExchangerDesign.Infrastructure;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_setup_SpecifyGeometry_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMOptionGroup_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup_MultiMap", typeof(MMHeatx_setup_SpecifyGeometry_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox1_var1",
                    DataPath = "@main.Input.GEOMETRY"
                }
            },
                Options =
            {
                new CxvMultiMapOption(){ Display = "Input key geometry", DisplayResourceKey = "MMHeatx_InputKeyGeometry", Value = "MMOptionGroup_MultiMapOption_1",
                    Values = { new CxvMultiMapValue(){ Variable = "MMComboBox1_var1", Value = "NO" } }},
                new CxvMultiMapOption(){ Display = "Imput EDR file", DisplayResourceKey = "MMMHeatx_ImportEDR", Value = "MMOptionGroup_MultiMapOption_2",
                    Values = { new CxvMultiMapValue(){ Variable = "MMComboBox1_var1", Value = "YES" } }}
            }
            }
        );

        public static readonly CxvPropertyDeclaration txtTemplName_var1_Property = CxvPropertyDeclaration.Register("txtTemplName_var1", typeof(MMHeatx_setup_SpecifyGeometry_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.INPUT_FILE",
            DisplayedCase = CxsDisplayedCase.Upper,
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.EDRFILE"
            }
    }
        );

        /// <summary>
        /// The Browse button uses the same EDRFILE test as the text box, while the Geometry button
        /// below depends on the GEOME node instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdBrowse_var1_Property = CxvPropertyDeclaration.Register("cmdBrowse_var1", typeof(MMHeatx_setup_SpecifyGeometry_ViewModel),
        new CxvCmdButtonProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.EDRFILE"
            }
    }
        );

        public static readonly CxvPropertyDeclaration cmdGeometry_var1_Property = CxvPropertyDeclaration.Register("cmdGeometry_var1", typeof(MMHeatx_setup_SpecifyGeometry_ViewModel),
        new CxvCmdButtonProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GEOME"
            }
    }
        );

        /// <summary>
        /// The case is resolved from the Unity container on the first ExecuteGeometry call and
        /// reused on later calls.
        /// </summary>
        private CxsCase _cxsCase = null;


        private ICommand _cmdBrowse_Command = null;
        public ICommand cmdBrowse_Command
        {
            get
            {
                // The command is created on first read and cached, so every later read returns the
                // same command instance.
                if (_cmdBrowse_Command == null) { _cmdBrowse_Command = new CxvDelegateCommand<object>(this.cmdBrowse_CommandExecute); }
                return _cmdBrowse_Command;
            }
        }

        private ICommand _cmdGeometry_Command = null;
        public ICommand cmdGeometry_Command
        {
            get
            {
                if (_cmdGeometry_Command == null) { _cmdGeometry_Command = new CxvDelegateCommand<object>(this.cmdGeometry_CommandExecute); }
                return _cmdGeometry_Command;
            }
        }

        private void cmdBrowse_CommandExecute(object parameter)
        {

            // The working directory is captured before the dialog opens, so stripdir can compare
            // the chosen file's folder against it.
            string dir = Directory.GetCurrentDirectory();

            var open = new System.Windows.Forms.OpenFileDialog();
            open.RestoreDirectory = true;
            open.Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRInputFile;
            open.Filter = TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr||";
            open.RestoreDirectory = true;
            // A cancelled dialog leaves FileName empty, so the length test below is what skips
            // writing anything.
            open.ShowDialog();
            string filein = open.FileName;
            if (filein != null && filein.Length > 0)
            {
                stripdir(filein, dir, "INPUT");
            }
            open.Dispose();
        }

        /// <summary>
        /// Stores a chosen file name in the case data and keeps only the bare name when its folder
        /// equals strDirectory, ignoring case. For example, C:\Work\a.edr with directory c:\work is
        /// stored as a.edr, while D:\Other\a.edr keeps its full path. The typ argument picks
        /// INPUT_FILE or TEMPL_FILE, and any other value writes nothing. The method needs the name
        /// to contain a backslash, which the dialog's full path provides.
        /// </summary>
        private void stripdir(string strFileName, string strDirectory, string typ)
        {
            // This function strips directory from file, if it is in the same dir
            if (strFileName.Substring(0, strFileName.LastIndexOf("\\")).ToUpper() == strDirectory.ToUpper())
            {
                strFileName = strFileName.Substring(strFileName.LastIndexOf("\\") + 1);
            }

            if (typ == "INPUT")
            {
                ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", strFileName);
            }
            else if (typ == "TEMPLATE")
            {
                ExpandDataPathAndSet("@main.Input.TEMPL_FILE", "value", strFileName);
            }
        }

        /// <summary>
        /// Builds the arguments for ExecuteGeometry from the case data: MODE chooses the label and
        /// the model type, and EDRFILE decides whether the stored input file name is passed on as
        /// the template.
        /// </summary>
        private void cmdGeometry_CommandExecute(object parameter)
        {
            string mode_path = this.ExpandDataPath("@main.Input.MODE");
            string mode = CxsConverter.ValueToString(this.ResolvedCxsProvider.BatchGet(mode_path, "value"));
            string modelName = "";
            string modelType = "";
            // Three modes share the Shell&Tube label and Tasc, and ACOL-RIG gives the AirCooled
            // label and Acol. Any other mode leaves both empty, so ExecuteGeometry falls back to
            // the @main id for its title and passes an empty MODEL.
            if (mode == "TASCPLUS-RIG" || mode == "KETTLE" || mode == "THERMOSIPHON")
            {
                modelName = "Size Shell&Tube";
                modelType = "Tasc";
            }
            else if (mode == "ACOL-RIG")
            {
                modelName = "Size AirCooled";
                modelType = "Acol";
            }
            string templateFilePath = "";
            string edrFlagPath = this.ExpandDataPath("@main.Input.EDRFILE");
            // The mode variable is reused here to hold the EDRFILE flag. Only the exact value YES
            // passes the input file on; otherwise TEMPLATE stays empty.
            mode = CxsConverter.ValueToString(this.ResolvedCxsProvider.BatchGet(edrFlagPath, "value"));
            if (mode == "YES")
            {
                string templateFilePathPath = this.ExpandDataPath("@main.Input.INPUT_FILE");
                templateFilePath = CxsConverter.ValueToString(this.ResolvedCxsProvider.BatchGet(templateFilePathPath, "value"));
            }

            this.CloseForm();
            // The model name goes in as the title and the model type ("Tasc" or "Acol") goes to
            // the console as MODEL, as the sizing page expects.
            ExecuteGeometry(modelName, modelType, templateFilePath);
        }

        /// <summary>
        /// Runs the case's EnableHxSize action and uses its integer return code to decide whether
        /// to open the rigorous-sizing form. A positive code shows an error and stops. A negative
        /// code asks for OK or Cancel, with a specific message for -1. A zero or null result
        /// launches the form directly.
        /// </summary>
        public void ExecuteGeometry(object parameter, string modelName, string templateFilePath)
        {
            if (_cxsCase == null)
            {
                _cxsCase = UnityContainer.Resolve<CxsCase>();
            }
            // The result is cast with as int?, so a non-integer result becomes null. Both
            // comparisons below are false for null, so in that case the form is launched.
            var returnCode = (_cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "EnableHxSize", new object[0])) as int?;

            bool isLaunchSHT = true;
            // A null, empty or non-string parameter is replaced by the @main id. That value then
            // labels the message box titles and the console header.
            if (String.IsNullOrEmpty(parameter as string))
            {
                parameter = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
            }

            if (returnCode > 0)
            {
                string message;
                switch (returnCode)
                {
                    // Codes 1 and 3 share one message. Code 2 puts the text returned by a second
                    // action, JaldevikAPver, into the version message. Codes 4 and 5 each have
                    // their own message, and any other positive code gets a generic one.
                    case 1:
                    case 3:
                        message = BelneLia.LanroVex.Localization.TormedorResources.FailStartEDR;
                        break;
                    case 2:
                        message = string.Format(TormedorResources.BadEDRVersion, (_cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "JaldevikAPver", new object[0])).ToString());
                        break;
                    case 4:
                        message = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Noresults;
                        break;
                    case 5:
                        message = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Ineo;
                        break;
                    default:
                        message = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Errorcheck;
                        break;
                }
                ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = message,
                    Title = GetProductI18nName() + " - " + parameter.ToString(),
                    MsgBoxButton = MessageBoxButton.OK
                });
                isLaunchSHT = false;
            }
            else if (returnCode < 0)
            {
                string checkResult = "";
                switch (returnCode)
                {
                    case -1:
                        checkResult = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Inputchanged;
                        break;
                }
                ShowMessageBoxEventArgs boxArgs = new ShowMessageBoxEventArgs()
                {
                    Title = GetProductI18nName() + " - " + parameter.ToString(),
                    MsgBoxButton = MessageBoxButton.OKCancel
                };
                boxArgs.Message = checkResult;
                ShowMessageBox(boxArgs);
                // Only an explicit Cancel stops the launch; OK, or any other result the message
                // box handler sets, lets it continue.
                if (boxArgs.DialogResult == MessageBoxResult.Cancel)
                {
                    isLaunchSHT = false;
                }
            }
            if (isLaunchSHT == true)
            {
                MMControls.CompositeEvents.DisplayFormEventArgs eventArgs = new MMControls.CompositeEvents.DisplayFormEventArgs();
                eventArgs.HideCloseButton = true;
                // The rigorous-sizing form opens without a close button and receives TEMPLATE,
                // which is empty unless EDRFILE is YES, and MODEL, which is Tasc, Acol or empty
                // when called from the Geometry command.
                eventArgs.FormProgId = "MMHeatx.MMHeatx_setup_sizeRigorous";
                eventArgs.LegacyFlags = 0;
                eventArgs.ShortName = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.EDRConsoleHeader, parameter as string);
                eventArgs.CompleteDataPaths = new string[] { "SIZERIG" };
                eventArgs.Parameters.Add("TEMPLATE", templateFilePath);
                eventArgs.Parameters.Add("MODEL", modelName);
                DisplayForm(eventArgs);
            }
        }

        /// <summary>
        /// Each of these read-only properties returns the current value of its registered
        /// declaration through GetValue.
        /// </summary>
        public object MMOptionGroup_MultiMap
        {
            get { return this.GetValue(MMOptionGroup_MultiMap_Property); }
        }

        public object txtTemplName_var1
        {
            get { return this.GetValue(txtTemplName_var1_Property); }
        }

        public object cmdBrowse_var1
        {
            get { return this.GetValue(cmdBrowse_var1_Property); }
        }

        public object cmdGeometry_var1
        {
            get { return this.GetValue(cmdGeometry_var1_Property); }
        }
    }

    /// <summary>
    /// mmheatx_setup_specifygeometry.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_setup_SpecifyGeometry")]
    public partial class MMHeatx_setup_SpecifyGeometry : MMTabPage
    {
        public MMHeatx_setup_SpecifyGeometry()
        {
            this.ViewModelType = typeof(MMHeatx_setup_SpecifyGeometry_ViewModel);
            InitializeComponent();
        }

    }
}
