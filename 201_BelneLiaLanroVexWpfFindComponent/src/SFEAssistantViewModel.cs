/*
 * View model for a dialog that writes a chemistry record, either under a newly typed name or over
 * an existing one chosen from a list read at construction. The constructor resolves the shared
 * MMViewModel and fills ExistingChemistry from the child ids under the Chemistry data path. OK
 * validates the name and asks before overwriting an existing record. It then writes the record
 * through SmgeHelper and sets each CALC_KEQ entry of that chemistry to the second choice in its
 * option list. Finally it clears the selections and reaction space and closes the window passed as
 * the command parameter. Cancel only clears and closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class SFEAssistantViewModel : INotifyPropertyChanged
    {
	    
	/// <summary>
	/// Resolved from FindComponentModule.Container, not from the injected container, both in the
	/// constructor and again on each generate.
	/// </summary>
	MMViewModel _viewModel = null;
	string _chempath = "";
	string _saltcalckeqpath = "";


        /// <summary>
        /// Static and passed by ref to WriteChemRecordM, so one value is shared by all instances.
        /// Each constructor sets it back to 6.
        /// </summary>
        private static int dbankmsgs = 0;


        #region properties 
        private IUnityContainer UnityContainer { get; set; }

        private string _componentid = "componentid";
        public string Componentid
        {
            get
            {
                return _componentid;
            }

            set
            {
                // Setting the id also copies it into the prompt backing field without raising
                // Promptmessage, so a bound prompt is not refreshed by this setter.
                _componentid = value;
                _promptmessage = value;
                OnPropertyChanged("Componentid");
            }
        }


        private string _promptmessage = "desName";
        public string Promptmessage
        {
            get
            {
                return _promptmessage;
            }

            set
            {
                _promptmessage = value;
                OnPropertyChanged("Promptmessage");
            }
        }
        private string _chemName = "";
        public string ChemName
        {
            get
            {
                return _chemName;
            }

            set
            {
                _chemName = value;
                OnPropertyChanged("ChemName");
            }
        }

        private string _existchemName = "";
        public string ExistChemName
        {
            get
            {
                return _existchemName;
            }

            set
            {
                _existchemName = value;
                OnPropertyChanged("ExistChemName");
            }
        }

        /// <summary>
        /// Defaults to new-name mode. OK reads only this flag, so IsExistChemistryChecked has no
        /// effect on which branch is taken.
        /// </summary>
        private bool _isNewChemistryChecked = true;
        public bool IsNewChemistryChecked
        {
            get
            {
                return _isNewChemistryChecked;
            }

            set
            {
                _isNewChemistryChecked = value;
                OnPropertyChanged("IsNewChemistryChecked");
            }
        }

        private bool _isExistChemistryChecked = false;
        public bool IsExistChemistryChecked
        {
            get
            {
                return _isExistChemistryChecked;
            }

            set
            {
                _isExistChemistryChecked = value;
                OnPropertyChanged("IsExistChemistryChecked");
            }
        }
        private List<string> _existingchemistryList = new List<string>();
        public List<string> ExistingChemistry
        {
            get
            {
                return _existingchemistryList;
            }

            set
            {
                _existingchemistryList = value;
                OnPropertyChanged("ExistingChemistry");
            }
        }

        /// <summary>
        /// Returns an empty list rather than null when the value converts to nothing.
        /// </summary>
        private List<string> getListValue(object components)
        {
            List<string> ret = new List<string>();
            var values = CxsConverter.ValueToStringCollection(components);
            if (values != null)
            {
                foreach (string item in values)
                {
                    ret.Add(item);
                }
            }
            return ret;
        }
        #endregion 

        public SFEAssistantViewModel(IUnityContainer container)
        {
            try
            {
                UnityContainer = container;
	            dbankmsgs = 0; 
	            dbankmsgs |= 6; 
	            _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();
	            // Any failure here, including a missing path, is swallowed by the catch below, and
	            // the view model keeps whatever was read so far.
	            Collection<string> chemistry = CxsConverter.ValueToStringCollection(_viewModel.ExpandDataPathAndGet("Top.appModelV8.Reactions.Chemistry", "child_ids"));
	            if (chemistry != null)
	            {
	                foreach (string ss in chemistry)
	                {
		                _existingchemistryList.Add(ss);
	                }
	                // Defaults the existing choice to the first child id. An empty collection
	                // throws here and is caught, which leaves the list empty and ExistChemName
	                // blank.
	                ExistChemName = chemistry[0].ToString().Trim();
	            }
	
            }
            catch (Exception a)
            {
                var ss=a.Message;            
            }
            return;
        }
        private static void ResetAll()
        {
            //Reset all Specs selection
            SmgeHelper.SetAllSpecsSelected(2, 0);

            //Reset all Calcs selection
            SmgeHelper.SetAllSpecsSelected(3, 0);

            //Reset all Rxn selection
            SmgeHelper.SetAllRxnsSelected(0);
        }

        private void GenerateChemisty(string chemistryname)
        {
            // Callers already pass a trimmed upper-case name. It is normalised again so the record
            // and the data paths below use one spelling.
            SmgeHelper.WriteChemRecordM(chemistryname.Trim().ToUpper(), ref SFEAssistantViewModel.dbankmsgs,
                        0, 1, 1);

            _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();
	        _chempath = string.Format("Top.appModelV8.Reactions.Chemistry.{0}.Input.CALC_KEQ", chemistryname.Trim().ToUpper());
	        Collection<string> components = CxsConverter.ValueToStringCollection(_viewModel.ExpandDataPathAndGet(_chempath, "child_ids"));
	        if (components != null)
	        {
	            foreach (string s in components)
	            {
		            _saltcalckeqpath = string.Format("Top.appModelV8.Reactions.Chemistry.{0}.Input.CALC_KEQ.{1}", chemistryname.Trim().ToUpper(), s.ToString());
		            Collection<string> options = CxsConverter.ValueToStringCollection(_viewModel.ExpandDataPathAndGet(_saltcalckeqpath, "option_list"));
		            if (options != null)
		            {
		                // Each CALC_KEQ child is set to options[1], the second entry. A list with
		                // fewer than two entries throws, and the caller's catch then resets and
		                // closes.
		                string value = options[1].ToString();
		                _viewModel.ExpandDataPathAndSet(_saltcalckeqpath,"value",value);
		            }
	            }
	        }

            //Reset all selection
            ResetAll();

            // This cleanup runs only when every step above succeeds. On failure,
            // ExecuteCommandOnOK repeats it in its catch.
            SmgeHelper.ClearAllocatedRxnSpaceM();
        }
        #region commands
        private DelegateCommand<object> _commandOnOK;
        public ICommand CommandOnOK
        {
            get
            {
                // Created on first read and reused, so bindings always get the same command
                // instance.
                if (_commandOnOK == null)
                {
                    _commandOnOK = new DelegateCommand<object>(ExecuteCommandOnOK);
                }
                return _commandOnOK;
            }
        }
        private void ExecuteCommandOnOK(object arg)
        {
            // The bound command parameter must be the dialog window. It is closed on success and
            // on failure, but not when validation stops the command.
            Window currentWindow = arg as Window;
            try
            {
                if (IsNewChemistryChecked)
                {

                    // The name is trimmed first, so an all-whitespace name also counts as empty,
                    // and the dialog stays open for correction.
                    if (string.IsNullOrEmpty(ChemName.Trim().ToUpper()))
                    {

                        MMMessageBox.Show(WpfFindComponentResources.ChemistryNameMessage,
                            WpfFindComponentResources.SFEAssistantTitle,
                             MMMessageBoxButton.OK, MMMessageBoxImage.None);
                        return;
                    }

                    // A non-zero result means a record of that name exists. No and Cancel both
                    // return with the window open, while Yes overwrites the record.
                    if (SmgeHelper.HasChemRecordM(ChemName.Trim().ToUpper()) != 0)
                    {
                        MMMessageBoxResult result = MMMessageBox.Show(string.Format(WpfFindComponentResources.ChemistryExists, 
                            ChemName.Trim().ToUpper()), WpfFindComponentResources.ChemistryExistsTitle,
                        MMMessageBoxButton.YesNoCancel, MMMessageBoxImage.Question);
                        if (result == MMMessageBoxResult.No)
                        {
                            return;
                        }
                        else if (result == MMMessageBoxResult.Cancel)
                        {
                            return;
                        }
                        else if (result == MMMessageBoxResult.Yes)
                        {
                            GenerateChemisty(ChemName.Trim().ToUpper());
                            currentWindow.Close();
                        }
                    }
                    else
                    {
                        GenerateChemisty(ChemName.Trim().ToUpper());
                        currentWindow.Close();
                    }
                }
                else
                {
                    // Existing mode uses the chosen name and skips the existence check.
                    GenerateChemisty(ExistChemName.Trim().ToUpper());
                    currentWindow.Close();
                }

            }
            catch (Exception ex)
            {
                var ss = ex.Message;    
                // Any failure, including one inside GenerateChemisty, still clears the selections
                // and reaction space, whether or not generation got that far.
                ResetAll();
                SmgeHelper.ClearAllocatedRxnSpaceM();

                currentWindow.Close();
            }
        }
        private DelegateCommand<object> _commandOnCancel;
        public ICommand CommandOnCancel
        {
            get
            {
                if (_commandOnCancel == null)
                {
                    _commandOnCancel = new DelegateCommand<object>(ExecuteCommandOnCancel);
                }
                return _commandOnCancel;
            }
        }
        /// <summary>
        /// Runs the same cleanup as the failure path of OK, then closes the window given as the
        /// parameter.
        /// </summary>
        private void ExecuteCommandOnCancel(object arg)
        {
            //Reset all selection
            ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();
            Window currentWindow = arg as Window;
            currentWindow.Close();
        }
        #endregion
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to invoking null.
            var handler = this.PropertyChanged;

            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        #endregion
    }
}
