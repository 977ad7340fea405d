/*
 * Shows the second step of the SFE assistant. On load it lists the selected components with a
 * derived solid ID for each and lets the user pick an existing chemistry or name a new one. On
 * finish it writes components, a chemistry record and salt reactions into the model through
 * MMViewModel data paths. Loaded sets _chemistrypath and _viewModel, which the Generate methods
 * rely on later. OnFinished checks the input first, then calls GenerateComponent, GenerateChemisty
 * and GenerateReaction in an order that depends on whether the chemistry record already exists.
 * Text box handlers limit solid IDs to eight upper-case characters from an allowed set.
 */
namespace BelneLia.LanroVex.WpfFindComponent
{
    #region Using Directives
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;

    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.ModelLibrary.Controls;
    using Microsoft.Practices.Unity;

    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.UnmanagedWrapper;

    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;

    using System.Text;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using BelneLia.WpfControls.Engineering;

    #endregion
    public partial class SFEAssistantStep2 : WizardControlItem, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Guards the one-time setup of the chemistry controls, so a later Loaded event (for
        /// example after going back and forward) keeps the user's choices; the solid component list
        /// is still rebuilt on every load.
        /// </summary>
        private bool _hasLoaded = false;
        /// <summary>
        /// Resolved from the module container in Loaded and again in GenerateComponent and
        /// GenerateReaction; GenerateChemisty and the global chemistry write in OnFinished use
        /// whatever instance was last stored here.
        /// </summary>
        private MMViewModel _viewModel = null;
        bool _isglobalchecked;
        /// <summary>
        /// Mirrors the globalChecked check box: set from its default in Loaded and from
        /// globalChecked_Click, and read by GenerateChemisty and OnFinished to decide whether the
        /// chemistry becomes global.
        /// </summary>
        public bool IsGlobalChecked
        {
            get { return _isglobalchecked; }
            set
            {
                _isglobalchecked = value;
                OnPropertyChanged("IsGlobalChecked");
            }
        }

        /// <summary>
        /// The backing field is refreshed from GCHEMISTRY on every load; globalChemistryStatus
        /// compares the selected existing chemistry against that field.
        /// </summary>
        public string GlobalChemistry
        {
            get { return _globalChemistry; }
            set
            {
                _globalChemistry = value;
                OnPropertyChanged("GlobalChemistry");
            }
        }

        /// <summary>
        /// Owning wizard window; used to give focus to its OK button on first load and to hide that
        /// button when stepping backward.
        /// </summary>
        private SFEAssistantMain sfeass;

        #region Variable Definitions
        /// <summary>
        /// Maximum length, 8, of the prospective text checked in TextBox_PreviewTextInput.
        /// </summary>
        private int tbTextLength = 8;
        private string _globalChemistry = "";
        string _chemistrypath = "";
        /// <summary>
        /// Replaced in Loaded by the product code; code 2 selects the shorter chemistry path.
        /// </summary>
        int _productType = 1;

        /// <summary>
        /// Static and shared by all instances. Each load sets it to 0 and then ORs in 6, and
        /// GenerateChemisty passes it by ref to WriteChemRecordM.
        /// </summary>
        static int dbankmsgs = 0;
        /// <summary>
        /// Items source of the grid. Each entry is a fresh copy built in Loaded, so SolidID edits
        /// in the grid change these copies, and the Generate methods and OnFinished read them.
        /// </summary>
        public ObservableCollection<SFEComponentData> solidComponentList = new ObservableCollection<SFEComponentData>();
        /// <summary>
        /// Static input list shared across instances. This class only reads it, copying each entry
        /// into solidComponentList on every load.
        /// </summary>
        public static ObservableCollection<SFEComponentData> g_arraySelectedComponent = new ObservableCollection<SFEComponentData>();
        #endregion

        /// <summary>
        /// Setup is done in the Loaded handler rather than here, because it runs again each time
        /// the step is shown.
        /// </summary>
        public SFEAssistantStep2(SFEAssistantMain sfe)
        {
            sfeass = sfe;
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(SFEAssistantStep2_Loaded);
        }

        /// <summary>
        /// watched  event load first.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SFEAssistantStep2_Loaded(object sender, RoutedEventArgs e)
        {
            // The product code picks the data path under which chemistries live; GenerateReaction
            // and GenerateChemisty build their paths from _chemistrypath.
            _productType = MMVersionHelper.MVGetProductCodeM();
            _chemistrypath = "Top.appModelV8.Reactions.Chemistry";
            if (_productType == 2) 
            {
                _chemistrypath =  "Top.appModelV8.Chemistry";
            }
                

            _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();

            string path = "Top.appModelV8.Properties.Specifications.Input.GCHEMISTRY";
            // Read on every load, so globalChemistryStatus always compares against the model's
            // current global chemistry.
            _globalChemistry = CxsConverter.ValueToString(_viewModel.ExpandDataPathAndGet(path, "value"));

            if (!_hasLoaded)
            {

                //get the chemistry list and fill it into comboBox
                Collection<string> chemlist = CxsConverter.ValueToStringCollection(_viewModel.ExpandDataPathAndGet(_chemistrypath, "child_ids"));
                // A null list leaves the combo untouched and disables the existing-chemistry
                // option, so OnFinished can only proceed with a new chemistry name.
                if (null != chemlist)
                {
                    cmbexistingChemistry.Items.Clear();
                    foreach (var eels in chemlist)
                    {
                        cmbexistingChemistry.Items.Add(eels);
                    }
                    // The first chemistry is selected by default, so OnFinished has a
                    // SelectedValue if the user switches to existing chemistry without choosing.
                    cmbexistingChemistry.SelectedValue = chemlist[0].ToString().Trim();
                    cmbexistingChemistry.SelectedIndex = 0;
                    radioExistChemistry.IsEnabled = true;
                }    
                else
                    radioExistChemistry.IsEnabled = false;

                //default setting
                cmbexistingChemistry.IsEnabled = false;
                // The step starts in new-chemistry mode: the name box is enabled and the combo
                // disabled until radioExistChemistry_Click runs.
                radioNewChemistry.IsEnabled = true;
                txtChemName.IsEnabled = true;

                // The model's default_name suggests the new chemistry name; the as cast yields
                // null if the value is not a string.
                string strchemname = _viewModel.ExpandDataPathAndGet(_chemistrypath, "default_name") as string;
                txtChemName.Text = strchemname;
                globalChecked.IsEnabled = true;

                //if globalchemistry is empty, set the new chemistry as global chemistry
                if (string.IsNullOrEmpty(_globalChemistry))
                {
                    // With no global chemistry in the model, the new chemistry defaults to global.
                    // Otherwise it defaults to non-global and the user may tick it.
                    globalChecked.IsChecked = true;
                    IsGlobalChecked = true;
                }
                else
                {
                    globalChecked.IsChecked = false;
                    IsGlobalChecked = false; //user can select whether use as global chem
                }
                
                _hasLoaded = true;

                sfeass.cmdOK.Focus();

            }

            // Rebuilt from g_arraySelectedComponent on every load, so SolidIDs edited on an
            // earlier visit are replaced by freshly derived ones. Example: ID "H2O" gives
            // "H2O(S)"; ID "NACL-SOLID" with name "sodium chloride" gives "sodiu(S)"; the same ID
            // with a blank name gives "NACL-(S)".
            solidComponentList.Clear();
            foreach (SFEComponentData component in g_arraySelectedComponent)
            {
                SFEComponentData data = new SFEComponentData();
                // IDs of up to 5 characters are used whole. Longer ones take the first 5
                // characters of the name, or of the ID if the name is blank, and then "(S)" is
                // added. For example, "WATER" becomes "WATER(S)". A name shorter than 5 characters
                // is used whole.
                if(component.ComponentID.Trim().Length <= 5)
                {
                    // Only the blank-name branch upper-cases its result; this branch and the name
                    // branch keep the original case.
                    data.SolidID = string.Format("{0}(S)", component.ComponentID.Trim());
                }
                else
                {
                    //Use Component Name as identifier by default, if it empty, use component ID.
                    string nameStr = component.ComponentName.Trim();
                    if (string.IsNullOrEmpty(nameStr))
                        data.SolidID = string.Format("{0}(S)", component.ComponentID.Substring(0, 5).Trim().ToUpper());
                    else
                    {
                        nameStr = nameStr.Substring(0, System.Math.Min(5, nameStr.Length));
                        data.SolidID = string.Format("{0}(S)", nameStr);
                    }
                }
                    
                // New objects are filled from the source entry, so grid edits never reach the
                // shared static list.
                data.ComponentID = component.ComponentID;
                data.ComponentName = component.ComponentName;
                data.ComponentAlias = component.ComponentAlias;

                solidComponentList.Add(data);
            }

            grdSolidComponent.ItemsSource = solidComponentList;
            
            // Lets the wizard's finish run OnFinished; all validation happens there rather than
            // while editing.
            this.CanFinish = true;

            dbankmsgs = 0;
            dbankmsgs |= 6;

            // The host window is shown if hidden, then a layout pass makes the grid realize its
            // rows after the new ItemsSource.
            if (Window.GetWindow(this.grdSolidComponent).IsVisible == false)
            {
                Window.GetWindow(this.grdSolidComponent).Show();
            }
            this.grdSolidComponent.UpdateLayout();
        }

        /// <summary>
        /// Passes 0 to the selection setters for spec groups 2 and 3 and for all reactions; called
        /// at the end of GenerateChemisty after the chemistry record is written.
        /// </summary>
        static void ResetAll()
        {
            SmgeHelper.SetAllSpecsSelected(2, 0);
            SmgeHelper.SetAllSpecsSelected(3, 0);
            SmgeHelper.SetAllRxnsSelected(0);  
        }

        /// <summary>
        /// Adds one SALT_COEF entry per solid component that is not already listed under the
        /// chemistry. Example: chemistry "C1" with the default path gives
        /// "Top.appModelV8.Reactions.Chemistry.C1.Input.SALT_COEF". Each new entry gets the SolidID
        /// as its id, one species with the component ID and coefficient 1, and SALT_OPTION "NO".
        /// </summary>
        void GenerateReaction(string chemistryName)
        {
            string path = _chemistrypath + ".{0}.Input.SALT_COEF";
            string pathSoldComponent = string.Format(path, chemistryName);
            string[] namePath;

            string strID, strComponentID, strPath, speciesNamePath, speciesPath, optionPath, strOptionPath;
            int rxnCount = 0;

            _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();

            // Existing ids are read once before the loop; rxnCount becomes their count and is the
            // position used for AddChild, and stays 0 when the list is null.
            namePath = CxsConverter.ValueToStringArray(_viewModel.ExpandDataPathAndGet(pathSoldComponent, "child_ids")); 
            var IDCheckSC = false;
            foreach (var component in solidComponentList)
            {
                // The ids are compared case-sensitively, so an existing entry only matches the
                // upper-cased, trimmed SolidID.
                strID = component.SolidID.Trim().ToUpper();  //Solid Component ID S1, S2...
                strComponentID = component.ComponentID.Trim().ToUpper();

                IDCheckSC = false;
                if (namePath != null)
                {
                    rxnCount = namePath.Length;
                    foreach (var item in namePath)
                    {
                        if (item == strID)
                        {
                            IDCheckSC = true;
                            break;
                        }
                    }
                }

                if (!IDCheckSC)
                {
                    // The child is added by position and its id set through the "#n" path first;
                    // only then can the named path below address it by id.
                    _viewModel.AddChild(pathSoldComponent, rxnCount);
                    strPath = string.Format("{0}.#{1}", pathSoldComponent, rxnCount);
                    _viewModel.ExpandDataPathAndSet(strPath, "id", strID);

                    speciesNamePath = string.Format("{0}.{1}", pathSoldComponent, strID);
                    // The new reaction receives one species at position 0, given the upper-cased
                    // component ID and a coefficient of 1.
                    _viewModel.AddChild(speciesNamePath, 0);
                    speciesPath = string.Format("{0}.#{1}", speciesNamePath, 0);
                    _viewModel.ExpandDataPathAndSet(speciesPath, "id", strComponentID);
                    _viewModel.ExpandDataPathAndSet(speciesPath, "value", 1);

                    // Each added entry also gets a SALT_OPTION of "NO", keyed by the same SolidID.
                    optionPath = string.Format(_chemistrypath + ".{0}.Input.SALT_OPTION", chemistryName);
                    strOptionPath = string.Format("{0}.{1}", optionPath, strID);
                    _viewModel.ExpandDataPathAndSet(strOptionPath, "value", "NO");
                }
            }

        }

        /// <summary>
        /// Appends each solid component to the component specification as type SOLID, with DBNAME1
        /// set to its name and ANAME1 to its alias. The DoNotAskAgain and SMupdatParam
        /// custom-action values are set to 0 while writing and put back afterwards.
        /// </summary>
        void GenerateComponent()
        {   
            string path, strComponentid, componentName, componentAlias;
            string strType = "SOLID";

            _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();
            // The current count of component ids is the first free position; it is incremented
            // once per solid component written.
            var ccnums = CxsConverter.ValueToStringCollection(_viewModel.ExpandDataPathAndGet("Top.appModelV8.Components.Specifications.Input.TYPE",
                "child_ids")
                ).Count;

            CxvActionResult stateDoNotAskAgain = _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "GetDoNotAskAgain", 
                                                                        false);
            // A failed Get action is treated as 0, which skips both the reset here and the restore
            // after the loop.
            int? valDoNotAskAgain = stateDoNotAskAgain.Succeeded ? CxsConverter.ValueToInt32(stateDoNotAskAgain.Result) : 0;
            if (valDoNotAskAgain != null  && valDoNotAskAgain != 0)
            {
                _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SetDoNotAskAgain", false, 0);
            }
            CxvActionResult stateUpdateSM = _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "GetSMupdatParam",
                                                                         false);
            int? valUpdateSM = stateUpdateSM.Succeeded ? CxsConverter.ValueToInt32(stateUpdateSM.Result) : 0;
            if (valUpdateSM != null && valUpdateSM != 0)
            {
                _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SetSMupdatParam", false, 0);
            }

            foreach (var component in solidComponentList)
            {   
                strComponentid = component.SolidID.Trim();

                // As in GenerateReaction, the id is set through the positional "#n" path before
                // the same component is addressed by its id.
                path = string.Format("Top.appModelV8.Components.Specifications.Input.TYPE.#{0}", ccnums++);
                _viewModel.ExpandDataPathAndSet(path, "id", strComponentid);
                path = string.Format("Top.appModelV8.Components.Specifications.Input.TYPE.{0}", strComponentid);
                _viewModel.ExpandDataPathAndSet(path, "value", strType); //SOLID

                componentName = component.ComponentName;
                path = string.Format("Top.appModelV8.Components.Specifications.Input.DBNAME1.{0}", strComponentid);
                _viewModel.ExpandDataPathAndSet(path, "value", componentName);

                componentAlias = component.ComponentAlias;
                path = string.Format("Top.appModelV8.Components.Specifications.Input.ANAME1.{0}", strComponentid);
                _viewModel.ExpandDataPathAndSet(path, "value", componentAlias);

            }

            // Restores only values that were nonzero and were therefore reset before the loop,
            // pairing each Set back with its reset.
            if (valDoNotAskAgain != null && valDoNotAskAgain != 0)
            {
                _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SetDoNotAskAgain", false, valDoNotAskAgain.Value);
            }
            if (valUpdateSM != null && valUpdateSM != 0)
            {
                _viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SetSMupdatParam", false, valUpdateSM.Value);
            }
        }

        /// <summary>
        /// Writes the chemistry record under the upper-cased name. The fourth argument is 1 when
        /// global and 0 otherwise, and a global chemistry also sets GTRUE_COMPS to "YES". A new
        /// chemistry gets a null GAMMA_BASIS. Afterwards it clears the selection flags and the
        /// allocated reaction space. It is only called when no record of that name exists.
        /// </summary>
        void GenerateChemisty(string chemistryname)
        {                
            string path;
            if (IsGlobalChecked) 
            {
                // dbankmsgs goes by ref, so the helper's changes to it stay in the static field
                // for later calls.
                SmgeHelper.WriteChemRecordM(chemistryname.Trim().ToUpper(), ref dbankmsgs, 1, 1, 1); //comps global=1
                //modify for global chemistry to avoid error messages in file object manager.
                path = "Top.appModelV8.Properties.Specifications.Input.GTRUE_COMPS";
                _viewModel.ExpandDataPathAndSet(path, "value", "YES");
            } 
            else SmgeHelper.WriteChemRecordM(chemistryname.Trim().ToUpper(), ref dbankmsgs, 1, 0, 1);//comps global=0
            

            //reset related reactions and power law rxns.
            if (radioNewChemistry.IsChecked == true) //which is new chemistry
            {
                path = _chemistrypath + ".{0}.Input.GAMMA_BASIS";
                string strpath = string.Format(path, chemistryname.Trim().ToUpper());
                // Writes null as the value of GAMMA_BASIS for the chemistry just created.
                _viewModel.ExpandDataPathAndSet(strpath, "value", null);
            }

            ResetAll();
            
            //only for Lanrovex
            SmgeHelper.ClearAllocatedRxnSpaceM(); //allow soldcomponet always in output.inp file.
        }

        /// <summary>
        /// Hides the wizard's OK button before the base class moves back to the earlier step.
        /// </summary>
        protected override bool OnBackward(WizardControlItem targetItem)
        {
            sfeass.IsOKVisable = false;
            return base.OnBackward(targetItem);
        }

        /// <summary>
        /// Returning false keeps the wizard open. The checks run in order: blank solid IDs, missing
        /// chemistry name or empty combo, duplicate solid IDs, then an empty resolved name. Only
        /// then is the model changed.
        /// </summary>
        protected override bool OnFinished()
        {            
            string message = WpfFindComponentResources.SFEAssistantTitle;

            foreach (var item in solidComponentList)
            {
                if (string.IsNullOrEmpty(item.SolidID.Trim()))
                {
                    MMMessageBox.Show(WpfFindComponentResources.SFEAssistant_MissingSolidComponent, message, MMMessageBoxButton.OK,
                                                    MMMessageBoxImage.Warning, false);
                    return false;
                }
            }
            // A new chemistry needs a typed name; an existing one needs at least one entry in the
            // combo.
            if ((radioNewChemistry.IsChecked == true && string.IsNullOrEmpty(txtChemName.Text.Trim())) 
                || (radioExistChemistry.IsChecked == true && cmbexistingChemistry.Items.Count <= 0))
            {
                MMMessageBox.Show(WpfFindComponentResources.SFEAssistant_MissingChemistryID, message, MMMessageBoxButton.OK,
                                                        MMMessageBoxImage.Warning, false);
                return false;
            }

            // Compares each pair once (i below j) after trimming. The comparison is
            // case-sensitive, so "AB(S)" and "ab(S)" both pass.
            for (int i = 0; i < solidComponentList.Count - 1; i++)
            {
                for (int j = i + 1; j < solidComponentList.Count; j++)
                {
                    if (solidComponentList[i].SolidID.Trim().Equals(solidComponentList[j].SolidID.Trim()))
                    {
                        MMMessageBox.Show(string.Format(WpfFindComponentResources.SFEAssistant_RepeatSolidComponent, solidComponentList[j].SolidID.Trim().ToUpper()), 
                            message, MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false);
                        return false;
                    }
                }
            }

            //get chemistry name
            string chemistryname = "";
            // Names are upper-cased here, and the same form is used for the record lookup and
            // every generated path.
            if (radioNewChemistry.IsChecked == true)
            {
                chemistryname = txtChemName.Text.Trim().ToUpper();
            }
            else if (radioExistChemistry.IsChecked == true)
            {
                chemistryname = cmbexistingChemistry.SelectedValue.ToString().Trim().ToUpper();
            }

            // Also catches the case where neither radio button is checked, which leaves the name
            // empty.
            if (string.IsNullOrEmpty(chemistryname))
            {
                MMMessageBox.Show(WpfFindComponentResources.ChemistryNameMessage, WpfFindComponentResources.SFEAssistantTitle, 
                    MMMessageBoxButton.OK, MMMessageBoxImage.None, false);
                return false;
            }

            //maintain the database:componet and chemistry
            if (SmgeHelper.HasChemRecordM(chemistryname) == 0)    //1 true, 0 false
            {
                GenerateComponent();
                GenerateChemisty(chemistryname);
                GenerateReaction(chemistryname);
            }
            else
            {
                if (radioExistChemistry.IsChecked == true )
                {
                    GenerateComponent();
                    GenerateReaction(chemistryname);

                    //set existing chemistry as global
                    if (IsGlobalChecked)
                    {
                        //set global chemistry one new. not keep before.
                        string path = "Top.appModelV8.Properties.Specifications.Input.GCHEMISTRY";
                        // Replaces the model's global chemistry with the chosen one; in this
                        // branch GTRUE_COMPS is not touched.
                        _viewModel.ExpandDataPathAndSet(path, "value", chemistryname);
                    }   
                }
                else
                {
                    MMMessageBox.Show(string.Format(WpfFindComponentResources.ChemistryExists, chemistryname), WpfFindComponentResources.ChemistryExistsTitle, MMMessageBoxButton.OK,
                                                       MMMessageBoxImage.Warning, false);
                    return false;
                }
            }

            // Reached only after the model has been updated; the base class then completes the
            // wizard.
            return base.OnFinished();
        }

        /// <summary>
        /// Disables the global check box when the selected existing chemistry is already the
        /// model's global one, and enables it otherwise. It leaves IsChecked and IsGlobalChecked as
        /// they were. The comparison is case-sensitive.
        /// </summary>
        void globalChemistryStatus()
        {
            globalChecked.IsEnabled = true;
            if(string.IsNullOrEmpty(_globalChemistry) || null == cmbexistingChemistry.SelectedItem)
            {
                return;
            }
            else
            {
                if(string.Compare(cmbexistingChemistry.SelectedItem.ToString(), _globalChemistry) == 0)
                {
                    globalChecked.IsEnabled = false;
                }
            }
        }

        private void cmbexistingChemistry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            globalChemistryStatus();
        }

        private void radioNewChemistry_Click(object sender, RoutedEventArgs e)
        {
            //enable txtChemName and disable cmbexistingChemistry
            txtChemName.IsEnabled = true;
            cmbexistingChemistry.IsEnabled = false;
            globalChecked.IsEnabled = true;
        }

        private void radioExistChemistry_Click(object sender, RoutedEventArgs e)
        {
            //enable cmbexistingChemistry and disable txtChemName
            txtChemName.IsEnabled = false;
            cmbexistingChemistry.IsEnabled = true;
            // Clearing the name means a later switch back to new chemistry starts empty, and
            // OnFinished rejects that until a name is typed.
            txtChemName.Clear();
            // Selecting existing chemistry re-checks whether the current combo selection is
            // already the global one.
            globalChemistryStatus();
        }

        private void globalChecked_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the bound property in step with the check box, since the Generate methods read
            // the property and not the control.
            if (globalChecked.IsChecked == true)
            {
                IsGlobalChecked = true;
            }
            else
                IsGlobalChecked = false;
        }

        //Implements property changed notification
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first, so a subscriber removed between the null check and the
            // call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Paints odd-indexed rows (1, 3, 5, ...) with a fixed light brush; even rows keep the
        /// grid's default background.
        /// </summary>
        private void SetBackground()
        {
            BrushConverter bc = new BrushConverter();
            for (int i = 0; i < grdSolidComponent.Items.Count; i++)
            {
                if (i % 2 != 0)
                {
                    DataGridRow row = (DataGridRow)grdSolidComponent.ItemContainerGenerator.ContainerFromIndex(i);
                    row.Background = (Brush)bc.ConvertFrom("#FFF4F9FD");
                }
            }
        }

        /// <summary>
        /// Rejects an edited solid ID equal to another row's trimmed SolidID by blanking the
        /// editor. Example: rows "A(S)" and "B(S)"; typing "a(s)" in row 2 becomes "A(S)", matches
        /// row 1, and is cleared. A blank ID is later stopped by OnFinished.
        /// </summary>
        private void grdSolidComponent_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            string caption = WpfFindComponentResources.SFEAssistantTitle;
            var text = (e.EditingElement as TextBox).Text.Trim().ToUpper();
            var rowindex = e.Row.GetIndex();
            for(int i = 0; i < solidComponentList.Count; ++i)
            {
                if (i != rowindex && text.Equals(solidComponentList[i].SolidID.Trim()))
                {
                    MMMessageBox.Show(string.Format(WpfFindComponentResources.SFEAssistant_RepeatSolidComponent, text), caption, MMMessageBoxButton.OK,
                                                    MMMessageBoxImage.Warning, false);
                    (e.EditingElement as TextBox).Text = "";
                    return;
                }
            }
            
        }

        //judge the letter or digit
        private bool ValidName(string newValue)
        {
            // Null or empty text counts as valid. Otherwise the first character must be a letter
            // or digit, and each character must be a letter, a digit or one of the listed symbols.
            // Example: "A(S)" and "X-1" pass, while "A.B" and "(A" fail.
            if (newValue != null && newValue.Length > 0)
            {
                if (!char.IsLetterOrDigit(newValue[0])) //the first one must be letter or digit
                    return false;
                else
                {
                    if (newValue != null && newValue.Length > 0)
                    {
                        foreach (var charItem in newValue.ToCharArray())
                        {
                            if (!char.IsLetterOrDigit(charItem) && !charItem.ToString().Equals("$")
                                && !charItem.ToString().Equals("&") && !charItem.ToString().Equals("*")
                                && !charItem.ToString().Equals("(") && !charItem.ToString().Equals(")")
                                && !charItem.ToString().Equals("+") && !charItem.ToString().Equals("{")
                                && !charItem.ToString().Equals("}") && !charItem.ToString().Equals("-")
                                && !charItem.ToString().Equals("=") && !charItem.ToString().Equals("]")
                                && !charItem.ToString().Equals("[") && !charItem.ToString().Equals(":")
                                && !charItem.ToString().Equals(">") && !charItem.ToString().Equals("<"))             
                                return false;
                        }

                    }
                }
            }
            return true;
        }

        //filter keyboard text
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is swallowed at the key level so no space is typed; TextBox_TextChanged also
            // strips spaces that arrive another way, such as by paste.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
                return;
            }
            return;
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Checks the text as it would look after this input: trimmed and upper-case, with the
            // typed text inserted at the caret or swapped in for each occurrence of the selected
            // text. Input is blocked if the result is longer than 8 or fails ValidName. Example:
            // with "ABCDEFGH", any further character is refused.
            TextBox tb = sender as TextBox;
            int textIndex = tb.CaretIndex;
            int selStart = tb.SelectionStart;
            int selLength = tb.SelectionLength;
            // Assigning Text resets the caret and selection, so both are saved first and the
            // selection is restored before it is used below.
            tb.Text = tb.Text.Trim().ToUpper();
            tb.Select(selStart, selLength);

            StringBuilder build = new StringBuilder(tb.Text.Trim().ToUpper());
            if (tb.SelectedText.Trim().Length > 0)
            {
                build.Replace(tb.SelectedText, e.Text.Trim().ToUpper());
            }
            else
                build.Insert(textIndex, e.Text.Trim().ToUpper());

            if (build.Length > tbTextLength || !ValidName(build.ToString()) )
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Strips spaces and restores the caret, clears a lone leading character that is not a
        /// letter or digit, upper-cases a valid lone character, and sets blank text to empty.
        /// </summary>
        private void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox curTb = sender as TextBox;
            int textIndex = curTb.CaretIndex;
            if (!string.IsNullOrEmpty(curTb.Text.Trim()))
            {
                if (curTb.Text.Contains(" "))
                {
                    curTb.Text = curTb.Text.Replace(" ", "");
                    curTb.Select(textIndex, 0);
                    return;
                }
                if (curTb.Text.Length == 1)
                {
                    if (!char.IsLetterOrDigit(curTb.Text.Trim().ToString()[0]))
                    {
                        curTb.Text = "";
                        return;
                    }
                    else //make sure that the leading character is uppercase
                    {
                        curTb.Text = curTb.Text[0].ToString().ToUpper();
                        curTb.Select(2, 1);
                        return;
                    }
                }
            }
            else
            {
                curTb.Text = ""; curTb.Select(1, 1);
            }
        }

        /// <summary>
        /// Allows paste only when the trimmed, upper-cased clipboard text passes ValidName. Length
        /// is not checked here, and empty clipboard text leaves the event unhandled.
        /// </summary>
        private void HandleCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {   
            if (e.Command == ApplicationCommands.Paste)
            {
                if (!string.IsNullOrEmpty(ClipboardWrapper.GetText().Trim().ToUpper()))
                {
                    var textToPaste = ClipboardWrapper.GetText().Trim().ToUpper();
                    if (!string.IsNullOrEmpty(textToPaste))
                    {
                        if (!ValidName(textToPaste))
                        {
                            e.CanExecute = false;
                            e.Handled = true;
                        }
                        else
                        {
                            e.CanExecute = true;
                            e.Handled = true;
                        }
                    }
                }
            }
        }
    }
}
