/*
 * Backs the input page with declared properties bound to data paths under @main.Input, a search
 * command and three visibility flags. The grid is two levels deep: one row per child of UNITS,
 * indexed as y, and each row holds a sorted list plus an inner vector over that row's children,
 * indexed as uid, whose editable combo binds to @main.Input.UNITS.@y.@uid. On the initial data
 * update, SetVisibilities reads RUN_CLASS and ISPLUS and sets the flags, whose setters raise
 * change notifications. The search command calls FindProperties, then UpdateDisplay(null).
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
    public class MMPropSets_Input_Properties_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdSearch_Command;
        /// <summary>
        /// Built on first read and cached, so every later read returns the same command instance.
        /// </summary>
        public ICommand cmdSearch_Command
        {
            get
            {
                if (_cmdSearch_Command == null)
                    _cmdSearch_Command = new CxvDelegateCommand<object>(cmdSearch_CommandExecute);

                return _cmdSearch_Command;
            }
        }

        #region Up Properties

        public class grdSelection_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboPhysicalProperties_var1_Property = CxvPropertyDeclaration.Register("cboPhysicalProperties_var1", typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.List,
                DataPath = "@main.Input.UNITS.@y",
                Sorted = true
            });
            public object cboPhysicalProperties_var1
            {
                get { return GetValue(cboPhysicalProperties_var1_Property); }
            }

            /// <summary>
            /// Nested vector: its basis counts the children of this row's UNITS entry and names
            /// each index uid, which the inner item's DataPath uses.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdSelection_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdSelection_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Input.UNITS.@y",
                    Name = "uid",
                    UseChildId = true
                }
            });
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdSelection_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboUnits_var1_Property = CxvPropertyDeclaration.Register("cboUnits_var1", typeof(grdSelection_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.EditableCombo,
                DataPath = "@main.Input.UNITS.@y.@uid"
            });
            public object cboUnits_var1
            {
                get { return GetValue(cboUnits_var1_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration grdSelection_GridData_Property = CxvPropertyDeclaration.Register("grdSelection_GridData", typeof(MMPropSets_Input_Properties_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdSelection_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@main.Input.UNITS",
                Name = "y",
                UseChildId = true
            }
        });
        public object grdSelection_GridData
        {
            get { return GetValue(grdSelection_GridData_Property); }
        }


        public static readonly CxvPropertyDeclaration cboSubstream_substream_Property = CxvPropertyDeclaration.Register("cboSubstream_substream", typeof(MMPropSets_Input_Properties_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.EditableCombo,
            DataPath = "@main.Input.SUBSTREAM"
        });
        public object cboSubstream_substream
        {
            get { return GetValue(cboSubstream_substream_Property); }
        }

        #endregion // Up Properties

        #region Implementations

        #region cmdSearch_Command

        private void cmdSearch_CommandExecute(object parameter)
		{
			// The SHOWDLG path is expanded before being passed to FindProperties, and
			// UpdateDisplay(null) runs only after FindProperties returns.
			FindProperties(ExpandDataPath("@main.Input.SHOWDLG"));
            UpdateDisplay(null);
        }

        #endregion // cmdSearch_Command

        #region Utility methods

		protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Visibilities are computed only on the initial update, and later updates leave the
            // three flags unchanged.
            if (IsInitialUpdate)
            {
                SetVisibilities();
            }
		}
				
		/// <summary>
		/// Example: RUN_CLASS FLOWSHEET shows the substream and properties whatever ISPLUS is;
		/// RUN_CLASS of any other value with ISPLUS YES hides both and shows the info area; any
		/// other case hides substream and info and shows properties.
		/// </summary>
		private void SetVisibilities()
        {
            //check to see if the RUN_CLASS is Flowsheet
            string sTemp = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Main.Input.RUN_CLASS", "value"));

            if (sTemp == "FLOWSHEET")
            {
                Substream_Visibility = Visibility.Visible;
            }
            else
            {
                Substream_Visibility = Visibility.Collapsed;
            }

            //check to see if the app is plus
            string sIsPlus = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ISPLUS", "value"));
            // Exact, case-sensitive string comparisons: only the values YES and FLOWSHEET match.
            if ((sIsPlus == "YES") && (sTemp != "FLOWSHEET"))
            {
                Prop_Visibility = Visibility.Collapsed;
                InfoVisibility = Visibility.Visible;
            }
            else
            {
                // Prop and Info are always set opposite each other, so after this method exactly
                // one of the two is Visible.
                InfoVisibility = Visibility.Collapsed;
                Prop_Visibility = Visibility.Visible;
            }
		}

        /// <summary>
        /// The three backing fields start as Visibility.Visible, the enum's zero value, until
        /// SetVisibilities runs.
        /// </summary>
        private Visibility _substream_Visibility;
        public Visibility Substream_Visibility
        {
            get
            {
                return _substream_Visibility;
            }
            set
            {
                _substream_Visibility = value;
                // Each setter raises OnPropertyChanged with the property name even when the value
                // is unchanged.
                OnPropertyChanged("Substream_Visibility");
            }
        }

        private Visibility _prop_Visibility;
        public Visibility Prop_Visibility
        {
            get
            {
                return _prop_Visibility;
            }
            set
            {
                _prop_Visibility = value;
                OnPropertyChanged("Prop_Visibility");
            }
        }

        private Visibility _infoVisibility;
        public Visibility InfoVisibility
        {
            get
            {
                return _infoVisibility;
            }
            set
            {
                _infoVisibility = value;
                OnPropertyChanged("InfoVisibility");
            }
        }
        #endregion // Utility methods

        #endregion // Implementations
    }
}
