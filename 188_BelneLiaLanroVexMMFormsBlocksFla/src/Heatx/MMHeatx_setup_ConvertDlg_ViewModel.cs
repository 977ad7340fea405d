/*
 * Drives a dialog that converts a heat exchanger block into a rigorous model, either by sizing it
 * or by specifying its geometry. The static constructor registers property declarations that bind
 * radio groups, text boxes, buttons and group boxes to data paths under @main.Input and @main.CC
 * Nodes, and the instance getters read them back through GetValue. On the first update,
 * OnUpdateData uses three form parameters to choose the button caption and preselect the
 * conversion method. The two browse commands write the chosen file names into TEMPL_FILE or
 * INPUT_FILE through stripdir. The convert command reads MODE and CONV_METHOD, closes the form,
 * and then runs either ExecuteSize, which checks a sizing status and may open the rigorous sizing
 * form, or SpecifingGeometry, which switches the program mode and may move to a browser node.
 */
using System;
using System.IO;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using System.Windows.Forms;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// MMHeatx_setup_ConvertDlg view model
    /// Public properties:
    ///     MMOptionGroup1_MultiMap  type
    ///     MMOptionGroup2_MultiMap  type
    ///     SizeOptionUsed  type
    ///     SizeOptionPrompt  type
    ///     MMOptionGroup3_MultiMap  type
    ///     MMOptionGroup4_MultiMap  type
    ///     txtTemplName_var1  type
    ///     cmdBrowse1_var1  type
    ///     txtEDRName_var1  type
    ///     cmdBrowse2_var1  type
    ///     cmdConvert_var1  type
    ///     Geometry_state  type
    ///     Size_state type
    /// Events:
    /// Methods:
    ///</summary>
    public class MMHeatx_setup_ConvertDlg_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// MMOptionGroup1_MultiMap  type
        ///</summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        /// <summary>
        /// Resolved from the Unity container the first time ExecuteSize runs, then reused for the
        /// status and version custom actions on later calls.
        /// </summary>
        private CxsCase _cxsCase;
        /// <summary>
        /// MMOptionGroup1_MultiMap  property getter
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            // Returns the block type radio group data; the static constructor maps its five
            // options onto @main.Input.MODE values, and cmdConvert_CommandExecute reads those
            // values.
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        /// <summary>
        /// MMOptionGroup2_MultiMap  type
        ///</summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property;
        /// <summary>
        /// MMOptionGroup2_MultiMap  property getter
        /// </summary>
        public object MMOptionGroup2_MultiMap
        {
            // Backs the conversion method radio group, whose two options write SIZE or GEOMETRY to
            // @main.Input.CONV_METHOD and whose visibility depends on the ShowConvertionMethod
            // parameter.
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
        }
        /// <summary>
        /// SizeOptionUsed  type
        ///</summary>
        public static readonly CxvPropertyDeclaration SizeOptionUsed_Property;
        /// <summary>
        /// SizeOptionUsed  property getter
        /// </summary>
        public object SizeOptionUsed
        {
            // Holds boolean data bound to @main.CC Nodes.SIZE4, where the string 1 maps to true
            // and 0 maps to false; UpdatePrompt casts this value to CxvBooleanPropertyData.
            get { return GetValue(SizeOptionUsed_Property); }
        }
        /// <summary>
        /// SizeOptionPrompt  type
        ///</summary>
        public static readonly CxvPropertyDeclaration SizeOptionPrompt_Property;
        /// <summary>
        /// SizeOptionPrompt  property getter
        /// </summary>
        public object SizeOptionPrompt
        {
            // Reads the p_SizeOptionPrompt parameter, so the text shown changes whenever
            // UpdatePrompt resolves a new value for that parameter.
            get { return GetValue(SizeOptionPrompt_Property); }
        }
        /// <summary>
        /// Listens for sub-property changes so that a new Value on SizeOptionUsed refreshes the
        /// prompt before the base class handles the notification.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {            
            // The declaration name and the sub-property name must both match, so changes to other
            // sub-properties of SizeOptionUsed, or to any other property, skip the prompt refresh.
            if (pd.Name == "SizeOptionUsed" &&
                subPropertyName == "Value")
            {
                UpdatePrompt();
            }
            // Runs for every change, the SizeOptionUsed case included, so the base handling is
            // never skipped.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        /// <summary>
        /// Sets the prompt parameter from the state of the SIZE4 node: empty while the size option
        /// is in use, and the node's description otherwise.
        /// </summary>
        private void UpdatePrompt()
        {
            CxvBooleanPropertyData pd = SizeOptionUsed as CxvBooleanPropertyData;
            // A null Value falls to the else branch in the same way as false, so an unset option
            // shows the description just as an unused one does.
            if (pd.Value.HasValue && pd.Value.Value)
            {
                ResolveUpdateParameter("p_SizeOptionPrompt", "");
            }
            else
            {
                // Reads the description attribute rather than the value of the SIZE4 node, and the
                // result becomes the new p_SizeOptionPrompt text.
                ResolveUpdateParameter("p_SizeOptionPrompt", ExpandDataPathAndGet("@main.CC Nodes.SIZE4", "description"));
            }
        }
        /// <summary>
        /// MMOptionGroup3_MultiMap  type
        ///</summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property;
        /// <summary>
        /// MMOptionGroup4_MultiMap  type
        ///</summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property;
        /// <summary>
        /// txtTemplName_var1  type
        ///</summary>
        public static readonly CxvPropertyDeclaration txtTemplName_var1_Property;
        /// <summary>
        /// cmdBrowse1_var1  type
        ///</summary>
        public static readonly CxvPropertyDeclaration cmdBrowse1_var1_Property;
        /// <summary>
        /// txtEDRName_var1  type
        ///</summary>
        public static readonly CxvPropertyDeclaration txtEDRName_var1_Property;
        /// <summary>
        /// cmdBrowse2_var1  type
        ///</summary>
        public static readonly CxvPropertyDeclaration cmdBrowse2_var1_Property;
        /// <summary>
        /// cmdConvert_var1  type
        ///</summary>
        public static readonly CxvPropertyDeclaration cmdConvert_var1_Property;
        /// <summary>
        /// Size_state  type
        ///</summary>
        public static readonly CxvPropertyDeclaration Size_state_Property;
        /// <summary>
        /// Geometry_state  type
        ///</summary>
        public static readonly CxvPropertyDeclaration Geometry_state_Property;
        /// <summary>
        /// content to be show on Span Command Button
        /// </summary>
        private string _buttonContent;
        #region MMOptionGroup3_MultiMap
        /// <summary>
        /// MMOptionGroup3_MultiMap  property getter
        /// </summary>
        public object MMOptionGroup3_MultiMap
        {
            get { return GetValue(MMOptionGroup3_MultiMap_Property); }
        }
        #endregion // MMOptionGroup3_MultiMap
        #region MMOptionGroup4_MultiMap
        /// <summary>
        /// MMOptionGroup4_MultiMap  property getter
        /// </summary>
        public object MMOptionGroup4_MultiMap
        {
            get { return GetValue(MMOptionGroup4_MultiMap_Property); }
        }
        #endregion // MMOptionGroup4_MultiMap
        #region txtTemplName_var1
        /// <summary>
        /// txtTemplName_var1  property getter
        /// </summary>
        public object txtTemplName_var1
        {
            // Bound to @main.Input.TEMPL_FILE with mixed-case display and enabled by the @main.CC
            // Nodes.STEMPL test, the same condition that enables the first browse button.
            get { return GetValue(txtTemplName_var1_Property); }
        }
        #endregion // txtTemplName_var1
        #region cmdBrowse1_var1
        /// <summary>
        /// cmdBrowse1_var1  property getter
        /// </summary>
        public object cmdBrowse1_var1
        {
            get { return GetValue(cmdBrowse1_var1_Property); }
        }
        #endregion // cmdBrowse1_var1
        #region cmdBrowse1_Command
        /// <summary>
        /// Created on first access and cached, so every binding that reads cmdBrowse1_Command
        /// receives the same command instance.
        /// </summary>
        private ICommand _cmdBrowse1_Command;
        public ICommand cmdBrowse1_Command
        {
            get
            {
                if (_cmdBrowse1_Command == null)
                {
                    _cmdBrowse1_Command = new CxvDelegateCommand<object>(cmdBrowse1_CommandExecute);
                }
                return _cmdBrowse1_Command;
            }
        }
        #endregion // cmdBrowse1_Command
        #region txtEDRName_var1
        /// <summary>
        /// txtEDRName_var1  property getter
        /// </summary>
        public object txtEDRName_var1
        {
            // Bound to @main.Input.INPUT_FILE and enabled by @main.CC Nodes.EDRFILE, the same test
            // that enables the second browse button.
            get { return GetValue(txtEDRName_var1_Property); }
        }
        #endregion // txtEDRName_var1
        #region cmdBrowse2_var1
        /// <summary>
        /// cmdBrowse2_var1  property getter
        /// </summary>
        public object cmdBrowse2_var1
        {
            get { return GetValue(cmdBrowse2_var1_Property); }
        }
        #endregion // cmdBrowse2_var1
        #region cmdBrowse2_Command
        /// <summary>
        /// Uses the same lazy, cached creation as the first browse command, wrapping
        /// cmdBrowse2_CommandExecute.
        /// </summary>
        private ICommand _cmdBrowse2_Command;
        public ICommand cmdBrowse2_Command
        {
            get
            {
                if (_cmdBrowse2_Command == null)
                {
                    _cmdBrowse2_Command = new CxvDelegateCommand<object>(cmdBrowse2_CommandExecute);
                }
                return _cmdBrowse2_Command;
            }
        }
        #endregion // cmdBrowse2_Command
        #region cmdConvert_var1
        /// <summary>
        /// cmdConvert_var1  property getter
        /// </summary>
        public object cmdConvert_var1
        {
            // The convert button is enabled by the @main.CC Nodes.CONV test set up in the static
            // constructor.
            get { return GetValue(cmdConvert_var1_Property); }
        }

        /// <summary>
        /// Cached after the first access; executing it runs cmdConvert_CommandExecute with the
        /// binding's parameter, which that method does not read.
        /// </summary>
        private ICommand _cmdConvert_Command;
        public ICommand cmdConvert_Command
        {
            get
            {
                if (_cmdConvert_Command == null)
                {
                    _cmdConvert_Command = new CxvDelegateCommand<object>(cmdConvert_CommandExecute);
                }
                return _cmdConvert_Command;
            }
        }

        /// <summary>
        /// Lets the user pick a template or input file and stores it in TEMPL_FILE. The starting
        /// folder comes from the stored TEMPL_FILE value when there is one, and from the template
        /// folder kept by MMHeatx_setup_sizerigorous_ViewModel otherwise; picking an .edt file also
        /// updates that kept folder.
        /// </summary>
        private void cmdBrowse1_CommandExecute(object parameter)
        {
            // CxsConverter turns the stored value into a string, so an unset TEMPL_FILE gives an
            // empty or null string and leads to the kept template folder.
            string default_file = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.TEMPL_FILE", "value"));
            if (!string.IsNullOrEmpty(default_file))
            {
                // For a stored value such as C:\work\a.edt, ndx is the index of the last backslash
                // and default_file becomes C:\work; a bare name such as a.edt has no backslash, so
                // the process current directory is used instead.
                int ndx = default_file.LastIndexOf("\\");
                if (ndx != -1) // The substring exists so take everything before it
                    default_file = default_file.Substring(0, ndx);
                else // No substring, set the dir to the current directory
                    default_file = Directory.GetCurrentDirectory();
            }
            else default_file = MMHeatx_setup_sizerigorous_ViewModel.getTemplateDir();
            // A Windows Forms dialog, disposed explicitly at the end of the method after its
            // result has been handled.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = default_file;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile;  //  localization            
            // The filter has two entries, template files (*.edt) first and EDR input files (*.edr)
            // second, each written as a description and pattern pair separated by vertical bars.
            openFileDialog1.Filter = TormedorResources.FileType_EDR_Template_Files +
                                     " (*.edt)|*.edt| "
                                     + TormedorResources.FileType_EDR_Input_Files +
                                     " (*.edr)|*.edr";
            openFileDialog1.RestoreDirectory = true;
            // Only an OK result updates anything; cancelling leaves both TEMPL_FILE and the kept
            // template folder unchanged.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = openFileDialog1.FileName;
                // The extension is the text after the last dot, compared with EDT
                // case-insensitively, so a.EDT and a.edt both qualify, while an .edr file skips
                // the folder update but is still stored below.
                if (!string.IsNullOrEmpty(fileName) && string.Equals(fileName.Substring(fileName.LastIndexOf(".") + 1), "EDT", StringComparison.OrdinalIgnoreCase))
                {
                    // For C:\work\a.edt the folder is C:\work, which becomes the starting point
                    // the next time no template is stored.
                    string folder = fileName.Substring(0, fileName.LastIndexOf("\\"));
                    if (!string.IsNullOrEmpty(folder))
                    {
                        MMHeatx_setup_sizerigorous_ViewModel.setTemplateDir(folder);
                    }
                }
                if (!string.IsNullOrEmpty(fileName))
				{
                    // Passes the current directory so that a file inside it is stored as a bare
                    // name, while a file from any other folder keeps its full path.
                    stripdir(fileName, Directory.GetCurrentDirectory(), "TEMPLATE");
				}                
            }
            openFileDialog1.Dispose();
        }
        /// <summary>
        /// Lets the user pick an EDR input file and stores it in INPUT_FILE; the current directory
        /// is captured before the dialog opens and then given to stripdir for comparison.
        /// </summary>
        private void cmdBrowse2_CommandExecute(object parameter)
        {
            string current = Directory.GetCurrentDirectory();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRInputFile;  //  localization
            dialog.Filter = TormedorResources.FileType_EDR_Input_Files +
                                     " (*.edr)|*.edr||";
            dialog.RestoreDirectory = true;
            // Whether anything is stored depends on FileName below: a cancelled dialog leaves it
            // empty, so nothing is written.
            dialog.ShowDialog();
            string conTextOut = dialog.FileName;
            if (conTextOut != null && conTextOut.Length > 0)
            {
                stripdir(conTextOut, current, "INPUT");
            }
            dialog.Dispose();
        }
        /// <summary>
        /// Sin/stripdir
        /// </summary>
		private void stripdir(string strFileName, string strDirectory, string typ)
        {
                // Cuts the path down to its file name when its folder matches strDirectory, with
                // both sides upper-cased for the comparison; for example C:\Work\a.edr with
                // directory c:\work becomes a.edr, while D:\x\a.edr stays whole.
                if ((strFileName.Substring(0,strFileName.LastIndexOf("\\")).ToUpper()) == (strDirectory.ToUpper()))
                    strFileName = strFileName.Substring(strFileName.LastIndexOf("\\") + 1);
                // typ picks the target: INPUT writes INPUT_FILE, TEMPLATE writes TEMPL_FILE, and
                // any other value writes nothing.
                if (typ == "INPUT")
                    ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value",strFileName);
                else
                    if (typ == "TEMPLATE")
                    {
                        ExpandDataPathAndSet("@main.Input.TEMPL_FILE", "value",strFileName);
                    }
        }

        /// <summary>
        /// Maps the block type in MODE to a model label and a model name, closes this dialog, and
        /// then dispatches on CONV_METHOD to sizing or to geometry specification.
        /// </summary>
        private void cmdConvert_CommandExecute(object parameter)
        {
            string datapath = ExpandDataPath("@main.Input.MODE");
            string val = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(datapath, "value", null));

            string cso_name = "";
            string size_number = "";

            // Three modes share the shell-and-tube pair: TASCPLUS-RIG, KETTLE and THERMOSIPHON all
            // give Size Shell&Tube and Tasc. A MODE that matches none of the listed values leaves
            // both strings empty, and ExecuteSize then falls back to the @main id for its titles.
            if ((val == "TASCPLUS-RIG") || (val == "KETTLE") || (val == "THERMOSIPHON"))
            {
                cso_name = "Size Shell&Tube";
                size_number = "Tasc";
            }
            else if (val == "ACOL-RIG")
            {
                cso_name = "Size AirCooled";
                size_number = "Acol";
            }
            else if (val == "APLE-RIG")
            {
                cso_name = "Size Plate";
                size_number = "Aple";
            }
            // Closing happens before CONV_METHOD is read and before either action starts, whatever
            // method was chosen, including a value that matches neither branch.
            this.CloseForm();

            datapath = ExpandDataPath("@main.Input.CONV_METHOD");
            string moption = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(datapath, "value", null));
            // With SIZE, a template path is passed only when SIZE_TEMPL is YES, the 'using
            // template' option of the third radio group; otherwise ExecuteSize receives an empty
            // path.
            if (moption == "SIZE")
            {
                string template_file_path = "";
                datapath = ExpandDataPath("@main.Input.SIZE_TEMPL");
                val = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(datapath, "value", null));
                if (val == "YES")
                {
                    datapath = ExpandDataPath("@main.Input.TEMPL_FILE");
                    template_file_path = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(datapath, "value", null));
                }

                ExecuteSize(cso_name, size_number, template_file_path);

            }
            else if (moption == "GEOMETRY")
            {
                // GEOMETRY hands over to SpecifingGeometry; a CONV_METHOD other than SIZE or
                // GEOMETRY runs neither action.
                SpecifingGeometry(cso_name, size_number);
            }
        }
        /// <summary>
        /// Code for mmheatx_sepc_geome.soln (for specifying geometry)
        /// </summary>
        /// <param name="parameter">cso name</param>
        /// <param name="modelName">size num</param>
        private void SpecifingGeometry(Object parameter, string modelName)
        {
            // PROGRAM_MODE is set to SIMULATION before GEOMETRY is checked, so the mode changes
            // whichever geometry option is selected.
            ExpandDataPathAndSet("@main.Input.PROGRAM_MODE", "value","0","SIMULATION");
            string datapath = ExpandDataPath("@main.Input.GEOMETRY");
            string moption = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(datapath, "value", null));
            // NO is the 'Input key geometry' option of the fourth radio group; only then does the
            // code move to a browser node, while YES stops after the mode change.
            if (moption == "NO")
            {
                // The node path is built from the expanded @main path by removing the
                // Top.appModelV8. prefix and the .Data part; for example Top.appModelV8.X.Data
                // becomes X, which gives Simulation!X followed by a dot and the EDR browser name.
                string datapath1 = ExpandDataPath("@main");
                datapath1 = datapath1.Replace("Top.appModelV8.", "");
                datapath1 = datapath1.Replace(".Data", "");

                string testpath = string.Format("Simulation!{0}.{1}", datapath1, TormedorResources.BrowserEDRBrowser);
                GoToNode(testpath, null, true);
            }            
        }
        /// <summary>
        /// From mmheatx.rigorous.solution
        /// </summary>
        /// <param name="parameter">cso name</param>
        /// <param name="modelName">num of size</param>
        /// <param name="templateFilePath">template path</param>
        public void ExecuteSize(Object parameter, string modelName, string templateFilePath)
        {
            // Asks the EnableHxSize custom action for a status. A positive value shows an error
            // and stops, a negative value shows an OK/Cancel warning, and zero or null goes
            // straight to opening the rigorous sizing form.
            if (_cxsCase == null)
                _cxsCase = UnityContainer.Resolve<CxsCase>();
            // The result is cast with as, so a non-integer result becomes null, fails both
            // comparisons below, and is treated like zero.
            int? validStatus = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "EnableHxSize") as int?;
            Boolean showSizeRigorousForm = true;

            // An empty label, or a parameter that is not a string, is replaced by the id of @main,
            // which then names the message box titles and the console header.
            if (string.IsNullOrEmpty(parameter as string))
            {
                parameter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
            }
            if (validStatus > 0)
            {
                string message = "";
                // Status 1 and 3 share the start-failure message, 2 reports the version returned
                // by the JaldevikAPver action, 4 and 5 each have their own message, and any other
                // positive status gets the generic error-check message.
                switch (validStatus)
                {
                    case 1:
                    case 3:
                        message = TormedorResources.FailStartEDR;
                        break;

                    case 2:
                        message = string.Format(TormedorResources.BadEDRVersion, _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "JaldevikAPver").ToString());
                        break;

                    case 4:
                        message = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Noresults;
                        break;

                    case 5:
                        message = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Ineo;
                        break;

                    default:
                        message = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Errorcheck;
                        break;

                }
                // The title joins the product name and the model label with a dash, for example
                // the product name followed by ' - Size Plate'.
                ShowMessageBox(new ShowMessageBoxEventArgs() { Message = message, Title = GetProductI18nName() + " - " + parameter.ToString() });
                showSizeRigorousForm = false;
            }
            else if (validStatus  < 0)
            {
                string message = "";
                // Only -1 has a message of its own; any other negative status shows the OK/Cancel
                // box with an empty message.
                switch (validStatus)   // status = -1   inputs changed status = -2  major inputs missing
                    {
                        case -1:
                            message = TormedorResources.MMHeatx_setup_specif_SizeRigorous_Inputchanged;
                        break;
                        default:
                            message = "";
                            break;
                    }

                var eventArgs = new ShowMessageBoxEventArgs() { Title = GetProductI18nName() + " - " + parameter.ToString(), MsgBoxButton = MessageBoxButton.OKCancel };

                eventArgs.Message = message;

                ShowMessageBox(eventArgs);
                // Only Cancel stops the sizing form; OK, or any result other than Cancel, lets it
                // open.
                if (eventArgs.DialogResult == MessageBoxResult.Cancel)
                {
                    showSizeRigorousForm = false;
                }
            }
            if (showSizeRigorousForm == true)
            {
                // Opens the rigorous sizing form with its close button hidden, limited to the
                // SIZERIG data path, and passes the template path and model name as the TEMPLATE
                // and MODEL parameters.
                DisplayFormEventArgs args = new DisplayFormEventArgs();
                args.HideCloseButton = true;
                args.FormProgId = "MMHeatx.MMHeatx_setup_sizeRigorous";
                args.LegacyFlags = 0;
                // At this point parameter holds a string, either the model label from
                // cmdConvert_CommandExecute or the @main id, and that string is formatted into the
                // console header.
                args.ShortName = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.EDRConsoleHeader, parameter as string);
                args.CompleteDataPaths = new string[] { "SIZERIG" };
                args.Parameters.Add("TEMPLATE", templateFilePath);
                args.Parameters.Add("MODEL", modelName);
                DisplayForm(args);
            }            
        }
        #endregion // cmdConvert_var1

        #region Size_state
        /// <summary>
        /// Size_state  property getter
        /// </summary>
        public object Size_state
        {
            // This group box is visible according to the ShowSizeExchanger parameter and enabled
            // by the @main.CC Nodes.SIZE3 test.
            get { return GetValue(Size_state_Property); }
        }
        #endregion // Size_state
        #region Geometry_state
        /// <summary>
        /// Geometry_state  property getter
        /// </summary>
        public object Geometry_state
        {
            // This group box is visible according to the ShowSpecifyExcahngerGeometry parameter
            // and enabled by the @main.CC Nodes.GEOME3 test.
            get { return GetValue(Geometry_state_Property); }
        }
        #endregion // Geometry_state

        /// <summary>
        /// string presentation value of exchanger convert button
        /// </summary>
        public string ButtonContent
        {
            get
            {
                return _buttonContent;
            }
            set
            {
                // Notifies on every assignment without comparing against the old text.
                _buttonContent = value;
                OnPropertyChanged("ButtonContent");
            }
        }

        /// <summary>
        /// Starts at the default Visibility value, Visible, and is collapsed only in OnUpdateData,
        /// in the branch where ShowSizeExchanger selects the method.
        /// </summary>
        private Visibility _PlateRadioVisibility;
        public Visibility PlateRadioVisibility
        {
            get
            {
                return _PlateRadioVisibility;
            }
            set
            {
                this._PlateRadioVisibility = value;
                this.OnPropertyChanged("PlateRadioVisibility");
            }
        }

        #region OnUpdateData
        /// <summary>
        /// On the first update only, reads three form parameters to set the convert button caption
        /// and to preselect CONV_METHOD; later updates go straight to the base handling.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                //select the first radio button when first open dialog.

                bool? showConvertionMethodParameter = CxsConverter.ValueToBoolean(ResolveParameter("ShowConvertionMethod"));
                // Each parameter is converted to a nullable boolean, and the checks below compare
                // with true or false explicitly, so a null result matches neither.
                bool? showSizeExchangerParameter = CxsConverter.ValueToBoolean(ResolveParameter("ShowSizeExchanger"));
                bool? showSpecifyExcahngerGeometryParameter = CxsConverter.ValueToBoolean(ResolveParameter("ShowSpecifyExcahngerGeometry"));
                // The caption defaults to the convert text and switches to the size text only when
                // ShowSpecifyExcahngerGeometry is explicitly false; a null result keeps the
                // convert text.
                ButtonContent = TormedorResources.MMHeatx_Convert;

                if (showSpecifyExcahngerGeometryParameter == false)
                    ButtonContent = TormedorResources.MMHeatx_SizeExchanger_Size;

                // The branches are checked in order and only the first true one runs. For example,
                // with ShowConvertionMethod false and both other parameters true, SIZE is
                // preselected and the plate option is collapsed. With none of them true,
                // CONV_METHOD keeps its stored value.
                if (showConvertionMethodParameter == true)
                {
                    ExpandDataPathAndSet("@main.Input.CONV_METHOD", "value", "0", "SIZE");
                }
                else if (showSizeExchangerParameter == true)//only showSizeExchangerParameter is true
                {
                    ExpandDataPathAndSet("@main.Input.CONV_METHOD", "value", "0", "SIZE");
                    // Collapses the plate option only when the method comes from ShowSizeExchanger
                    // rather than from ShowConvertionMethod.
                    PlateRadioVisibility = Visibility.Collapsed;
                }
                else if (showSpecifyExcahngerGeometryParameter == true)
                {
                    ExpandDataPathAndSet("@main.Input.CONV_METHOD", "value", "0", "GEOMETRY");
                }
            }
            // Runs in every case, after any first-update choices have been written.
            base.OnUpdateData();
        }

        #endregion // OnUpdateData

    // Static constructor
    static MMHeatx_setup_ConvertDlg_ViewModel()
        {
            //initialize MMOptionGroup1_MultiMap
            #region MMOptionGroup1_MultiMap
            CxvMultiMapProperty multiMap1 = new CxvMultiMapProperty();
            // The first radio group has one variable bound to @main.Input.MODE; each option below
            // writes one MODE value, and these are the values cmdConvert_CommandExecute maps to
            // model labels.
            multiMap1.Variables.Add(new CxvMultiMapVariable() { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.MODE" });

            CxvMultiMapOptionCollection option = multiMap1.Options;
            // Each option pairs a display text and resource key with its own option value and the
            // one MODE value it writes when selected.
            CxvMultiMapOption options = new CxvMultiMapOption() { Display = "Shell&&Tube", DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell__Tube", Value = "MMOptionGroup1_MultiMapOption_1" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "TASCPLUS-RIG" });

            option.Add(options);
            // option is reassigned to the same collection before each Add, so all five options go
            // into multiMap1.Options in the order shown.
            option = multiMap1.Options;
            options = new CxvMultiMapOption() { Display = "Kettle Reboiler", DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Kettle_reboiler", Value = "MMOptionGroup1_MultiMapOption_2" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "KETTLE" });

            option.Add(options);
            option = multiMap1.Options;
            options = new CxvMultiMapOption() { Display = "Thermosiphon", DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon", Value = "MMOptionGroup1_MultiMapOption_3" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "THERMOSIPHON" });

            option.Add(options);
            option = multiMap1.Options;
            options = new CxvMultiMapOption() { Display = "Air Cooled", DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_AirCooled", Value = "MMOptionGroup1_MultiMapOption_4" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "ACOL-RIG" });

            option.Add(options);
            option = multiMap1.Options;
            options = new CxvMultiMapOption() { Display = "Plate", DisplayResourceKey = "MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Plate", Value = "MMOptionGroup1_MultiMapOption_5" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "APLE-RIG" });

            option.Add(options);
            // Registration stores the multi-map under the name and owner type that the public
            // getter later reads back through GetValue.
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHeatx_setup_ConvertDlg_ViewModel), multiMap1);
            #endregion // MMOptionGroup1_MultiMap

            //initialize MMOptionGroup2_MultiMap
            #region MMOptionGroup2_MultiMap
            CxvMultiMapProperty multiMap2 = new CxvMultiMapProperty();
            // The second group writes SIZE or GEOMETRY to @main.Input.CONV_METHOD, the value
            // cmdConvert_CommandExecute dispatches on and OnUpdateData preselects.
            multiMap2.Variables.Add(new CxvMultiMapVariable() { Name = "MMOptionGroup2_var1", DataPath = "@main.Input.CONV_METHOD" });

            option = multiMap2.Options;
            options = new CxvMultiMapOption() { Display = "Size Exchanger", DisplayResourceKey = "", Value = "MMOptionGroup2_MultiMapOption_1" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup2_var1", Value = "SIZE" });

            option.Add(options);
            option = multiMap2.Options;
            options = new CxvMultiMapOption() { Display = "Specify Exchanger Geometry", DisplayResourceKey = "", Value = "MMOptionGroup2_MultiMapOption_2" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMOptionGroup2_var1", Value = "GEOMETRY" });

            option.Add(options);
            // Visibility is tied to the ShowConvertionMethod parameter, the same parameter
            // OnUpdateData checks first when preselecting the method.
            multiMap2.IsVisibleCondition = new CxvLogicalTest() { Parameter = "ShowConvertionMethod" };
            MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMHeatx_setup_ConvertDlg_ViewModel), multiMap2);
            #endregion // MMOptionGroup2_MultiMap

            //initialize SizeOptionUsed
            SizeOptionUsed_Property = CxvPropertyDeclaration.Register("SizeOptionUsed", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvBooleanProperty()
                                           {
                                               DataPath = "@main.CC Nodes.SIZE4",
                                               TrueValue = "1",
                                               FalseValue = "0"
                                           });                        

            //initialize SizeOptionPrompt
            SizeOptionPrompt_Property = CxvPropertyDeclaration.Register("SizeOptionPrompt", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvParameterProperty()
                                           {
                                               Parameter = "p_SizeOptionPrompt"
                                           });

            //initialize MMOptionGroup3_MultiMap
            #region MMOptionGroup3_MultiMap
            CxvMultiMapProperty multiMap3 = new CxvMultiMapProperty();
            // The third group writes NO or YES to @main.Input.SIZE_TEMPL; YES makes
            // cmdConvert_CommandExecute pass the stored TEMPL_FILE to ExecuteSize.
            multiMap3.Variables.Add(new CxvMultiMapVariable() { Name = "MMComboBox3_var1", DataPath = "@main.Input.SIZE_TEMPL" });

            option = multiMap3.Options;
            options = new CxvMultiMapOption() { Display = "Size interactively", DisplayResourceKey = "MMHeatx_SizeExchanger_SizeInteractively", Value = "MMOptionGroup3_MultiMapOption_1" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "NO" });

            option.Add(options);
            option = multiMap3.Options;
            options = new CxvMultiMapOption() { Display = "Size interactively using template", DisplayResourceKey = "MMHeatx_SizeExchanger_SizeInteractivelyUsingTemplate", Value = "MMOptionGroup3_MultiMapOption_2" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "YES" });

            option.Add(options);
            MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap", typeof(MMHeatx_setup_ConvertDlg_ViewModel), multiMap3);
            #endregion // MMOptionGroup3_MultiMap

            //initialize MMOptionGroup4_MultiMap
            #region MMOptionGroup4_MultiMap
            CxvMultiMapProperty multiMap4 = new CxvMultiMapProperty();
            // The fourth group writes NO or YES to @main.Input.GEOMETRY; NO is the value for which
            // SpecifingGeometry moves to the browser node.
            multiMap4.Variables.Add(new CxvMultiMapVariable() { Name = "MMComboBox4_var1", DataPath = "@main.Input.GEOMETRY" });

            option = multiMap4.Options;
            options = new CxvMultiMapOption() { Display = "Input key geometry", DisplayResourceKey = "MMHeatx_InputKeyGeometry", Value = "MMOptionGroup4_MultiMapOption_1" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "NO" });

            option.Add(options);
            option = multiMap4.Options;
            options = new CxvMultiMapOption() { Display = "Imput EDR file", DisplayResourceKey = "MMMHeatx_ImportEDR", Value = "MMOptionGroup4_MultiMapOption_2" };

            options.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "YES" });

            option.Add(options);
            MMOptionGroup4_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup4_MultiMap", typeof(MMHeatx_setup_ConvertDlg_ViewModel), multiMap4);
            #endregion // MMOptionGroup4_MultiMap

            //initialize txtTemplName_var1
            #region txtTemplName_var1
            txtTemplName_var1_Property = CxvPropertyDeclaration.Register("txtTemplName_var1", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvVariableProperty()
                                           {
                                               DataPath = "@main.Input.TEMPL_FILE",
                                               DisplayedCase = CxsDisplayedCase.Mixed,
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STEMPL" }
                                           }
                                           );
            #endregion // txtTemplName_var1

            //initialize cmdBrowse1_var1
            #region cmdBrowse1_var1
            cmdBrowse1_var1_Property = CxvPropertyDeclaration.Register("cmdBrowse1_var1", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvCmdButtonProperty()
                                           {
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STEMPL" }
                                               
                                           }
                                           );
            #endregion // cmdBrowse1_var1

            //initialize txtEDRName_var1
            #region txtEDRName_var1
            txtEDRName_var1_Property = CxvPropertyDeclaration.Register("txtEDRName_var1", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvVariableProperty()
                                           {
                                               DataPath = "@main.Input.INPUT_FILE",
                                               DisplayedCase = CxsDisplayedCase.Mixed,
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EDRFILE" }
                                           }
                                           );
            #endregion // txtEDRName_var1

            //initialize cmdBrowse2_var1
            #region cmdBrowse2_var1
            cmdBrowse2_var1_Property = CxvPropertyDeclaration.Register("cmdBrowse2_var1", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvCmdButtonProperty()
                                           {
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EDRFILE" }

                                           }
                                           );
            #endregion // cmdBrowse2_var1

            //initialize cmdConvert_var1
            #region cmdConvert_var1
            cmdConvert_var1_Property = CxvPropertyDeclaration.Register("cmdConvert_var1", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvCmdButtonProperty()
                                           {
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CONV" }

                                           }
                                           );
            #endregion // cmdConvert_var1

            //initialize Size_state
            #region Size_state
            Size_state_Property = CxvPropertyDeclaration.Register("Size_state", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvGroupBoxProperty()
                                           {
                                               IsVisibleCondition = new CxvLogicalTest() { Parameter = "ShowSizeExchanger" },
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SIZE3" }
                                           }
                                           );
            #endregion // Size_state

            //initialize Geometry_state
            #region Geometry_state
            Geometry_state_Property = CxvPropertyDeclaration.Register("Geometry_state", typeof(MMHeatx_setup_ConvertDlg_ViewModel),
                                           new CxvGroupBoxProperty()
                                           {
                                               IsVisibleCondition = new CxvLogicalTest() { Parameter = "ShowSpecifyExcahngerGeometry" },
                                               IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GEOME3" }
                                           }
                                           );
            #endregion // Geometry_state
        }
    }
}
