/*
 * Shows a rate-based packing tab for a column analysis. It binds input values and enable
 * conditions to data paths scoped by an option id and a section id, and fills three display texts
 * (base width, side dimension, height) from those inputs. The option and section lists are read
 * from the subobject tree. Choosing an option or section pushes the id into the `sp_option_id` or
 * `sp_section_id` parameter, which the `@sp_` placeholders in the paths use. Two property watches
 * re-run the text fill and the list refresh whenever a value they read changes. Each watch is
 * unsubscribed, rebuilt by the reads, and then resubscribed only if it recorded something.
 */
using System;
using System.Collections.ObjectModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    
    public class MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel : MMTabPageViewModel
    {
	/// <summary>
	/// Shared first test in the And-combined enable conditions below, so those fields are editable
	/// only when the node for the active option is set and their own node is set too.
	/// </summary>
	private const string ACTIVE_OPTION_CCPATH = "@main.CC Nodes.CAACTIVE.@sp_option_id";

        /// <summary>
        /// Unlike the other input fields, this one is enabled by its own node test alone, without
        /// the active-option test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_S_RNEW_F.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRFCE.@sp_option_id.@sp_section_id" } });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_S_EHNC_F.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest{SubConditions = { new CxvLogicalTest{DataPath = ACTIVE_OPTION_CCPATH}, new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRFFSE.@sp_option_id.@sp_section_id" }}, Operator = CxvLogicalOperator.And } });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_THETA.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest{SubConditions = { new CxvLogicalTest{DataPath = ACTIVE_OPTION_CCPATH}, new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRFTHET.@sp_option_id.@sp_section_id" }}, Operator = CxvLogicalOperator.And } });
        /// <summary>
        /// Height and base width are enabled by the same node, and side dimension by the same node
        /// as the field above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHeight_var1_Property = CxvPropertyDeclaration.Register("lbtuHeight_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_STRUCT_H.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest{SubConditions = { new CxvLogicalTest{DataPath = ACTIVE_OPTION_CCPATH}, new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRF85.@sp_option_id.@sp_section_id" }}, Operator = CxvLogicalOperator.And } });
        public static readonly CxvPropertyDeclaration lbtuSideDime_var1_Property = CxvPropertyDeclaration.Register("lbtuSideDime_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_STRUCT_S.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest{SubConditions = { new CxvLogicalTest{DataPath = ACTIVE_OPTION_CCPATH}, new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRFTHET.@sp_option_id.@sp_section_id" }}, Operator = CxvLogicalOperator.And } });
        public static readonly CxvPropertyDeclaration lbtuBaseWidth_var1_Property = CxvPropertyDeclaration.Register("lbtuBaseWidth_var1", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CA_STRUCT_B.@sp_option_id.@sp_section_id", IsEnabledCondition = new CxvLogicalTest{SubConditions = { new CxvLogicalTest{DataPath = ACTIVE_OPTION_CCPATH}, new CxvLogicalTest { DataPath = "@main.CC Nodes.CABRF85.@sp_option_id.@sp_section_id" }}, Operator = CxvLogicalOperator.And } });
        /// <summary>
        /// Parameter-backed display texts; their values are written by `ResolveUpdateParameter` in
        /// the `Set...Value` methods, not read from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration Text_BaseWidth_Property = CxvPropertyDeclaration.Register("Text_BaseWidth", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvParameterProperty { Parameter = "Text_BaseWidth", IsEntered = true });
        public static readonly CxvPropertyDeclaration Text_SideDime_Property = CxvPropertyDeclaration.Register("Text_SideDime", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvParameterProperty { Parameter = "Text_SideDime", IsEntered = true });
        public static readonly CxvPropertyDeclaration Text_Height_Property = CxvPropertyDeclaration.Register("Text_Height", typeof (MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel), new CxvParameterProperty { Parameter = "Text_Height", IsEntered = true });

        
	
        /// <summary>
        /// Read-only wrappers; the framework resolves each value through the registered
        /// declaration's data path.
        /// </summary>
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
        public object lbtuHeight_var1 { get { return GetValue(lbtuHeight_var1_Property); } }
        public object lbtuSideDime_var1 { get { return GetValue(lbtuSideDime_var1_Property); } }
        public object lbtuBaseWidth_var1 { get { return GetValue(lbtuBaseWidth_var1_Property); } }
	
	/// <summary>
	/// On the first update the texts are filled and the watch is subscribed before the base update
	/// runs, so the first display already holds the texts.
	/// </summary>
	protected override void OnUpdateData()
	{
	    if (IsInitialUpdate)
	    {
		OnPathValueChanged();
	    }

	    base.OnUpdateData();
	}
	
        public object Text_BaseWidth { get { return GetValue(Text_BaseWidth_Property); } }
        public object Text_SideDime { get { return GetValue(Text_SideDime_Property); } }
        public object Text_Height { get { return GetValue(Text_Height_Property); } }
	
	
	/// <summary>
	/// Reads the base width input and picks one of three texts. If the input is null, or the first
	/// node does not convert to an int, it returns and leaves the previous text. An empty input
	/// with both nodes non-zero shows the localized resource text. With a comma decimal symbol, a
	/// value such as "2.5" is shown as "2,5". Otherwise the value is passed through, which includes
	/// an empty input when a node is 0. Every read passes `pathDependencies`, so these paths are
	/// watched.
	/// </summary>
	private void SetBaseWidthValue()
        {
            object baseWidth = ExpandDataPathAndGet("@main.Input.CA_STRUCT_B.@sp_option_id.@sp_section_id", "value", null, pathDependencies);
            if (baseWidth == null) { return; }
            int? baseWidthDiff = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC1.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if(!baseWidthDiff.HasValue) {return;}
            // Not checked for null: a null here compares as `!= 0` in C#, so it does not block the
            // resource-text branch.
            int? baseWidthEmpty = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC4.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if (baseWidth.ToString() == string.Empty && baseWidthDiff != 0 && baseWidthEmpty != 0)
            {
                ResolveUpdateParameter("Text_BaseWidth", BelneLia.LanroVex.Localization.TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else if (WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && baseWidth.ToString() != string.Empty) //if decimal symbol is comma, but short desc returns dot, then replace the dot with comma
            {
                string temp1 = baseWidth.ToString();
                temp1 = temp1.Replace(".", ",");
                baseWidth = temp1;
                ResolveUpdateParameter("Text_BaseWidth", BelneLia.CydaRa.CxsConverter.ValueToString(baseWidth));
            }
            else
            {
                 ResolveUpdateParameter("Text_BaseWidth", BelneLia.CydaRa.CxsConverter.ValueToString(baseWidth));
            }
        }

        /// <summary>
        /// Same steps as `SetBaseWidthValue`, applied to the side dimension input and its own first
        /// node; the second node is shared with the other two setters.
        /// </summary>
        private void SetSideDimeValue()
        {
            object sideDimeValue = ExpandDataPathAndGet("@main.Input.CA_STRUCT_S.@sp_option_id.@sp_section_id", "value", null, pathDependencies);
            if (sideDimeValue == null) { return; }
            int? sideDimeDiff = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC2.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if (!sideDimeDiff.HasValue) { return; }
            int? sideDimeEmpty = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC4.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if (sideDimeValue.ToString() == string.Empty && sideDimeDiff != 0 && sideDimeEmpty != 0)
            {
                ResolveUpdateParameter("Text_SideDime", BelneLia.LanroVex.Localization.TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else if (WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && sideDimeValue.ToString() != string.Empty) //if decimal symbol is comma, but short desc returns dot, then replace the dot with comma
            {
                string temp1 = sideDimeValue.ToString();
                temp1 = temp1.Replace(".", ",");
                sideDimeValue = temp1;
                ResolveUpdateParameter("Text_SideDime", BelneLia.CydaRa.CxsConverter.ValueToString(sideDimeValue));
            }
            else
            {
                 ResolveUpdateParameter("Text_SideDime", BelneLia.CydaRa.CxsConverter.ValueToString(sideDimeValue));
            }
        }

        /// <summary>
        /// Same steps as `SetBaseWidthValue`, applied to the height input and its own first node.
        /// </summary>
        private void SetHeightValue()
        {
            object height = ExpandDataPathAndGet("@main.Input.CA_STRUCT_H.@sp_option_id.@sp_section_id", "value", null, pathDependencies);
            if (height == null) { return; }
            int? heightDiff = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC3.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if (!heightDiff.HasValue) { return; }
            int? heightEmpty = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC_Nodes.CABRFSPC4.@sp_option_id.@sp_section_id", "value", null, pathDependencies));
            if (height.ToString() == string.Empty && heightDiff != 0 && heightEmpty != 0)
            {
                ResolveUpdateParameter("Text_Height", BelneLia.LanroVex.Localization.TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else if (WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && height.ToString() != string.Empty) //if decimal symbol is comma, but short desc returns dot, then replace the dot with comma
            {
                string temp1 = height.ToString();
                temp1 = temp1.Replace(".", ",");
                height = temp1;
                ResolveUpdateParameter("Text_Height", BelneLia.CydaRa.CxsConverter.ValueToString(height));
            }
            else
            {
                 ResolveUpdateParameter("Text_Height", BelneLia.CydaRa.CxsConverter.ValueToString(height));
            }
        }
	/// <summary>
	/// Created once and cached so the same delegate instance is removed and added each time; a new
	/// lambda on each access would make the `-=` in `OnPathValueChanged` remove nothing and stack
	/// subscriptions.
	/// </summary>
	private EventHandler pathDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    _pathDependencies_PropertyDependencyChangedHandler = (d, e) =>
                        {
                            OnPathValueChanged();
                        };
                }
                return _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Rebuilds the dependency set from scratch. It detaches the handler, empties or creates
        /// the watch, and re-runs the three setters so they record exactly the paths they read this
        /// time. It reattaches only if something was recorded. Detaching first keeps a change
        /// during the rebuild from calling back in, and keeps the `+=` from adding a second
        /// subscription.
        /// </summary>
        internal void OnPathValueChanged()
        {
            if (pathDependencies != null)
            {
                pathDependencies.PropertyDependencyChanged -= pathDependencies_PropertyDependencyChangedHandler;
            }

            if (pathDependencies != null)
            {
                pathDependencies.Clear();
            }
            else
            {
                pathDependencies = new CxvPropertyWatch();
            }

            SetBaseWidthValue();
            SetSideDimeValue();
            SetHeightValue();
            
            

            if (!pathDependencies.IsEmpty)
            {
                pathDependencies.PropertyDependencyChanged += pathDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                pathDependencies = null;
            }
        }

        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;
        private CxvPropertyWatch pathDependencies;
	 /// <summary>
	 /// Watches the child-id reads for both the option list and the section list, so a change in
	 /// either rebuilds both.
	 /// </summary>
	 private CxvPropertyWatch _optionNamesWatch;
	
	 /// <summary>
	 /// Bound collections are cleared and refilled in place instead of replaced, so views holding
	 /// them see the updates.
	 /// </summary>
	 private ObservableCollection<string> _optinNames = new ObservableCollection<string>();
         public ObservableCollection<string> OptionNames
         {
             get
             {
                return _optinNames;
             }
         }
		 
		 private ObservableCollection<string> _sectionNames = new ObservableCollection<string>();
         public ObservableCollection<string> SectionNames
         {
             get{return _sectionNames;}
         }
		  private void RefreshOptionAndSectionNames()
		 {
			  if (_optionNamesWatch != null)
		{
			_optionNamesWatch.PropertyDependencyChanged -= _optionNamesWatch_PropertyDenpendencyChanged;
                        _optionNamesWatch.Clear();
		}
		else
		{
			_optionNamesWatch = new CxvPropertyWatch();
		}	
		 OptionNames.Clear();
		 SectionNames.Clear();
		 var optionNames = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Subobjects.Column Internals", "child_ids", null, _optionNamesWatch));
		
		
		    if (optionNames != null)
                {
                    foreach (string optionName in optionNames)
                    {
                        OptionNames.Add(optionName);
                    }

                    // Keeps the current selection if it is still listed, otherwise selects the
                    // first. Example: options [A, B] with C selected gives A. An empty list leaves
                    // the selection unchanged.
                    if (OptionNames.Count > 0 && !OptionNames.Contains(SelectedOption))
                    {
                        SelectedOption = OptionNames[0];
                    }
                }

                // The variable is reused here for the section ids.
                optionNames = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Subobjects.Column Internals.@sp_option_id.Subobjects.Sections", "child_ids", null, _optionNamesWatch));
                if (optionNames != null)
                {
                    foreach (string optionName in optionNames)
                    {
                        SectionNames.Add(optionName);
                    }

                    // Same keep-or-first rule for sections; assigning pushes `sp_section_id`,
                    // which changes what the section-scoped paths resolve to.
                    if (SectionNames.Count > 0 && !SectionNames.Contains(SelectedSection))
                    {
                        SelectedSection = SectionNames[0];
                    }
                }
            
		

            if (!_optionNamesWatch.IsEmpty)
            {
                _optionNamesWatch.PropertyDependencyChanged += _optionNamesWatch_PropertyDenpendencyChanged;
            }
            else
            {
                _optionNamesWatch = null;
            }  
		 }
		
		
		 /// <summary>
		 /// Any change to the watched child ids rebuilds both lists and may move the selections.
		 /// </summary>
		 private void _optionNamesWatch_PropertyDenpendencyChanged(object sender, EventArgs e)
        {
            RefreshOptionAndSectionNames();
        }
		
		
	  private string _selectedOption;

        /// <summary>
        /// The setter has no equality check, so assigning the same value still pushes the
        /// `sp_option_id` parameter and raises the change notification.
        /// </summary>
        public string SelectedOption
        {
            get { return _selectedOption; }
            set
            {
                _selectedOption = value;
                ResolveUpdateParameter("sp_option_id", value);
                OnPropertyChanged("SelectedOption");
            }
        }
			
		private string _selectedSection;
		/// <summary>
		/// Mirrors `SelectedOption`, feeding the `sp_section_id` parameter used by every
		/// section-scoped data path above.
		/// </summary>
		public string SelectedSection
		{
			get{return _selectedSection;}
			set
			{
				_selectedSection = value;
				ResolveUpdateParameter("sp_section_id",value);
				OnPropertyChanged("SelectedSection");
			}
		}
			
		/// <summary>
		/// The lists and selections are refreshed before the base handling, so the parameters are
		/// set for the view that just changed.
		/// </summary>
		protected override void OnViewChanged()
        {
            RefreshOptionAndSectionNames();
            base.OnViewChanged();
        }
    }
}
