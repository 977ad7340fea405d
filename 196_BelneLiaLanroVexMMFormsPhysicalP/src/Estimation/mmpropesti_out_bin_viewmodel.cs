/*
 * Drives an output page that shows one entry at a time from the estimation output, chosen by the
 * integer page parameter choiceN. The Prev and Next commands step choiceN down and up between 0
 * and the child count of COMP_NAMES minus one, refresh both commands' enabled state and then call
 * UpdateAll and UpdateDisplay. OnUpdateData resets choiceN to 0 on the first update and, from the
 * id of the selected entry, shows exactly one of two scroll areas. The static constructor
 * registers both grids against the same row basis under COMP_NAMES, and each grid's item template
 * binds its cells through paths that include choiceN and the row key y.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Dynamic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation {
    public class MMPropEsti_Out_Bin_ViewModel : MMTabPageViewModel {
        private
            DelegateCommand<object>
            _cmdPrev_Command;

        /// <summary>
        /// Created on first access and then cached, so the same command instance is returned each
        /// time and RaiseCanExecuteChanged reaches the controls bound to it.
        /// </summary>
        public
            DelegateCommand<object>
            cmdPrev_Command
        {
            get
            {
                if (_cmdPrev_Command == null) {
                    _cmdPrev_Command =
                        new DelegateCommand<object>(cmdPrev_CommandExecute,
                            cmdPrev_CommandCanExecute);
                }
                return _cmdPrev_Command;
            }
        }
        /// <summary>
        /// Enables Prev only when choiceN converts to a number greater than zero; when the
        /// conversion yields no value the command stays disabled. For example choiceN 1 enables it
        /// and choiceN 0 disables it.
        /// </summary>
        private
            bool
            cmdPrev_CommandCanExecute(
                object parameter)
        {
            int?numberOfComps = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));
            return (numberOfComps.HasValue && numberOfComps.Value > 0);
        }
        private
            void
            cmdPrev_CommandExecute(
                object parameter)
        {
            // Rechecks the same condition as cmdPrev_CommandCanExecute, so a call while choiceN is
            // 0 or has no value changes nothing.
            int?numberOfComps = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));
            if (numberOfComps.HasValue && numberOfComps.Value > 0) {
                // Stored as an invariant-culture string, the same form OnUpdateData uses for the
                // starting value "0"; for example choiceN 2 becomes "1".
                ResolveUpdateParameter("choiceN", (numberOfComps.Value - 1).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Both commands are re-queried because one step can change either bound: stepping
                // back from the last entry re-enables Next, and reaching 0 disables Prev.
                cmdPrev_Command.RaiseCanExecuteChanged();
                cmdNext_Command.RaiseCanExecuteChanged();
                // These refresh calls come after choiceN is written, so they run with the new
                // index.
                UpdateAll();
                UpdateDisplay(null);
            }
        }

        private
            DelegateCommand<object>
            _cmdNext_Command;

        /// <summary>
        /// Built on first access and cached, in the same way as cmdPrev_Command.
        /// </summary>
        public
            DelegateCommand<object>
            cmdNext_Command
        {
            get
            {
                if (_cmdNext_Command == null) {
                    _cmdNext_Command =
                        new DelegateCommand<object>(cmdNext_CommandExecute,
                            cmdNext_CommandCanExecute);
                }
                return _cmdNext_Command;
            }
        }
        /// <summary>
        /// Enables Next only while choiceN is below the last index, which is the child count of
        /// COMP_NAMES minus one. With a child count of 3, choiceN 0 and 1 enable it and choiceN 2
        /// disables it; if either value yields no number, the command is disabled.
        /// </summary>
        private
            bool
            cmdNext_CommandCanExecute(
                object parameter)
        {
            int?numberOfComps = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Output.COMP_NAMES", "child_count"));
            int?numberOfChoices = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));
            return (numberOfChoices.HasValue && numberOfComps.HasValue && numberOfChoices.Value < numberOfComps.Value - 1);
        }
        /// <summary>
        /// Checks only that choiceN has a value; the upper bound is applied through
        /// cmdNext_CommandCanExecute.
        /// </summary>
        private
            void
            cmdNext_CommandExecute(
                object parameter)
        {
            int?numberOfChoices = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));
            if (numberOfChoices.HasValue) {
                // Writes choiceN plus one in invariant-culture form; for example 1 becomes "2".
                ResolveUpdateParameter("choiceN", (numberOfChoices.Value + 1).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Both commands must be re-queried, since one step forward may disable Next at the
                // last entry and enables Prev after leaving 0.
                cmdNext_Command.RaiseCanExecuteChanged();
                cmdPrev_Command.RaiseCanExecuteChanged();
                UpdateAll();
                UpdateDisplay(null);
            }
        }

        /// <summary>
        /// Runs the base update first, then on the initial update starts at entry 0, and on every
        /// update picks which of the two scroll areas to show.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate) {
                // The reset happens only on the initial update, so later updates keep the entry
                // reached with Prev and Next.
                ResolveUpdateParameter("choiceN", "0");
            }
            // Reads the id attribute of the selected entry, the same node that the grids' row
            // basis and txtID_var1 use.
            string compID1 = (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Estimate.Output.COMP_NAMES.#choiceN.#0", "id")));
            // The two assignments are complementary, so exactly one area is visible: an id equal
            // to "SRKKIJ" makes MMScrollArea11 visible, and any other id, null included, makes
            // MMScrollArea1 visible instead.
            MMScrollArea11_Visibility = (compID1 == "SRKKIJ") ? Visibility.Visible : Visibility.Collapsed;
            MMScrollArea1_Visibility = (compID1 != "SRKKIJ") ? Visibility.Visible : Visibility.Collapsed;
        }

        private
            Visibility
            _MMScrollArea11_Visibility;

        /// <summary>
        /// Bound visibility of the alternate scroll area, set only from OnUpdateData.
        /// </summary>
        public
            Visibility
            MMScrollArea11_Visibility
        {
            get
            {
                return _MMScrollArea11_Visibility;
            }
            set
            {
                // Raises PropertyChanged only when the value actually changes, so repeated updates
                // with the same id send no extra notifications.
                if (_MMScrollArea11_Visibility != value) {
                    _MMScrollArea11_Visibility = value;
                    OnPropertyChanged("MMScrollArea11_Visibility");
                }
            }
        }

        private
            Visibility
            _MMScrollArea1_Visibility;

        /// <summary>
        /// Bound visibility of the default scroll area, always the opposite of
        /// MMScrollArea11_Visibility after OnUpdateData.
        /// </summary>
        public
            Visibility
            MMScrollArea1_Visibility
        {
            get
            {
                return _MMScrollArea1_Visibility;
            }
            set
            {
                if (_MMScrollArea1_Visibility != value) {
                    _MMScrollArea1_Visibility = value;
                    OnPropertyChanged("MMScrollArea1_Visibility");
                }
            }
        }

        /// <summary>
        /// Assigned in the static constructor, which sets the vector's item type and row basis
        /// before registering it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public
            object
            MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        /// <summary>
        /// Registered the same way as MMScrollArea1_GridData with the same row basis, so both grids
        /// get the same rows and differ only in their item template.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea11_GridData_Property;
        public
            object
            MMScrollArea11_GridData
        {
            get { return GetValue(MMScrollArea11_GridData_Property); }
        }
        /// <summary>
        /// Exposes the selected COMP_NAMES entry itself, displayed in initial-capital case; it is
        /// registered in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtID_var1_Property;
        public
            object
            txtID_var1
        {
            get { return GetValue(txtID_var1_Property); }
        }

        /// <summary>
        /// Row view model for MMScrollArea1: each field reads one output table at the selected
        /// entry and the row key y, taking values from COMP_NAMES, NODENAME, VAL1 through VAL5 and
        /// ESTMETHOD.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration txtCompI_var1_Property =
                CxvPropertyDeclaration.Register("txtCompI_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.COMP_NAMES.#choiceN.#0.@y" });
            public
                object
                txtCompI_var1
            {
                get { return GetValue(txtCompI_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtCompJ_var1_Property =
                CxvPropertyDeclaration.Register("txtCompJ_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.NODENAME.#choiceN.#0.@y" });
            public
                object
                txtCompJ_var1
            {
                get { return GetValue(txtCompJ_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtaij_var1_Property =
                CxvPropertyDeclaration.Register("txtaij_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL1.#choiceN.#0.@y" });
            public
                object
                txtaij_var1
            {
                get { return GetValue(txtaij_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtaji_var1_Property =
                CxvPropertyDeclaration.Register("txtaji_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL2.#choiceN.#0.@y" });
            public
                object
                txtaji_var1
            {
                get { return GetValue(txtaji_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtbij_var1_Property =
                CxvPropertyDeclaration.Register("txtbij_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL3.#choiceN.#0.@y" });
            public
                object
                txtbij_var1
            {
                get { return GetValue(txtbij_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtbji_var1_Property =
                CxvPropertyDeclaration.Register("txtbji_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL4.#choiceN.#0.@y" });
            public
                object
                txtbji_var1
            {
                get { return GetValue(txtbji_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtAlpha_var1_Property =
                CxvPropertyDeclaration.Register("txtAlpha_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL5.#choiceN.#0.@y" });
            public
                object
                txtAlpha_var1
            {
                get { return GetValue(txtAlpha_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtMethod_var1_Property =
                CxvPropertyDeclaration.Register("txtMethod_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.ESTMETHOD.#choiceN.#0.@y" });
            public
                object
                txtMethod_var1
            {
                get { return GetValue(txtMethod_var1_Property); }
            }
        }
        /// <summary>
        /// Row view model for MMScrollArea11, keyed the same way but reading only COMP_NAMES,
        /// NODENAME, VAL1 through VAL3 and ESTMETHOD.
        /// </summary>
        public class MMScrollArea11_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration txtCompI1_var1_Property =
                CxvPropertyDeclaration.Register("txtCompI1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.COMP_NAMES.#choiceN.#0.@y" });
            public
                object
                txtCompI1_var1
            {
                get { return GetValue(txtCompI1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtCompJ1_var1_Property =
                CxvPropertyDeclaration.Register("txtCompJ1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.NODENAME.#choiceN.#0.@y" });
            public
                object
                txtCompJ1_var1
            {
                get { return GetValue(txtCompJ1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtaij1_var1_Property =
                CxvPropertyDeclaration.Register("txtaij1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL1.#choiceN.#0.@y" });
            public
                object
                txtaij1_var1
            {
                get { return GetValue(txtaij1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtbij1_var1_Property =
                CxvPropertyDeclaration.Register("txtbij1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL2.#choiceN.#0.@y" });
            public
                object
                txtbij1_var1
            {
                get { return GetValue(txtbij1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtcij1_var1_Property =
                CxvPropertyDeclaration.Register("txtcij1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAL3.#choiceN.#0.@y" });
            public
                object
                txtcij1_var1
            {
                get { return GetValue(txtcij1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtMethod1_var1_Property =
                CxvPropertyDeclaration.Register("txtMethod1_var1", typeof(MMScrollArea11_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.ESTMETHOD.#choiceN.#0.@y" });
            public
                object
                txtMethod1_var1
            {
                get { return GetValue(txtMethod1_var1_Property); }
            }
        }
        /// <summary>
        /// Registers the two grid vectors and txtID_var1; the static readonly fields declared
        /// without initializers are assigned only here.
        /// </summary>
        static MMPropEsti_Out_Bin_ViewModel() {
            var MMScrollArea1_GridData_Property_CxvVectorProperty = new CxvVectorProperty() {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            };
            // Gives one row per child of the selected COMP_NAMES entry, with UseChildId set and
            // the name y matching the @y segment that every item template path ends with.
            MMScrollArea1_GridData_Property_CxvVectorProperty.IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Estimate.Output.COMP_NAMES.#choiceN.#0", UseChildId = true, Name = "y" }
            ;
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPropEsti_Out_Bin_ViewModel), MMScrollArea1_GridData_Property_CxvVectorProperty);
            var MMScrollArea11_GridData_Property_CxvVectorProperty = new CxvVectorProperty() {
                ItemType = typeof(MMScrollArea11_GridData_ItemTemplate)
            };
            MMScrollArea11_GridData_Property_CxvVectorProperty.IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Estimate.Output.COMP_NAMES.#choiceN.#0", UseChildId = true, Name = "y" }
            ;
            MMScrollArea11_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea11_GridData", typeof(MMPropEsti_Out_Bin_ViewModel), MMScrollArea11_GridData_Property_CxvVectorProperty);
            // Binds to the selected entry node itself rather than to one of its children, with
            // ExposeAs set from a numeric type code and the value displayed in initial-capital
            // case.
            txtID_var1_Property = CxvPropertyDeclaration.Register("txtID_var1", typeof(MMPropEsti_Out_Bin_ViewModel), new CxvVariableProperty() { ExposeAs = (CxvVariableTypeCode)(6), DataPath = "@main.Estimate.Output.COMP_NAMES.#choiceN.#0", DisplayedCase = CxsDisplayedCase.Initcap });
        }
    }
}
