/*
 * Builds the view model behind a condenser results form, with every property declared once in the
 * static constructor. Some are true/false flags computed from values under "@main.CC Nodes" and
 * from the chosen composition basis. A two-item picker writes that basis into advbasis_var1. The
 * basis also decides which of two per-component grids is visible, one for mole and one for mass.
 * Each grid row is a nested item-template view model whose phase columns go blank when that
 * phase's outlet fraction converts to zero. Each row's OnUpdateData re-raises change notices for
 * those computed columns.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
    using BelneLia.LanroVex.MMControls.Ads;
    
    
    //Children
    //grdCompsitionMole_GridData_ItemTemplate
    //grdCompsitionMass_GridData_ItemTemplate

    
    public class MMBatchSep_AdsResults_Condenser_ViewModel : MMViewModel
    {
        /// <summary>
        /// Declaration handles for the registered view properties, assigned once in the static
        /// constructor; each public getter below reads its value through GetValue with the matching
        /// handle.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsSubcooled_Property;
        public static readonly CxvPropertyDeclaration IsNotSubcooled_Property;
        public static readonly CxvPropertyDeclaration IsMole_Property;
        public static readonly CxvPropertyDeclaration IsMass_Property;
        public static readonly CxvPropertyDeclaration NotOneLiquid_Property;
        public static readonly CxvPropertyDeclaration NotOneMoleLiquid_Property;
        public static readonly CxvPropertyDeclaration NotOneMassLiquid_Property;
        public static readonly CxvPropertyDeclaration L1L2Mole_Property;
        public static readonly CxvPropertyDeclaration L1L2Mass_Property;
        public static readonly CxvPropertyDeclaration NotTotalCondMole_Property;
        public static readonly CxvPropertyDeclaration NotTotalCondMass_Property;
        public static readonly CxvPropertyDeclaration NotTotalCond_Property;
        public static readonly CxvPropertyDeclaration MoleSelected_Property;
        public static readonly CxvPropertyDeclaration MassSelected_Property;
        public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration advbasis_var1_Property;
        public static readonly CxvPropertyDeclaration grdCompsitionMole_GridData_Property;
        public static readonly CxvPropertyDeclaration grdCompsitionMass_GridData_Property;

        /// <summary>
        /// Properties refer to one another by path strings such as "MoleSelected.Value" and
        /// "NotTotalCond.Value". Some of those strings name properties registered further down this
        /// constructor, so a renamed property must also be renamed in every path string that
        /// mentions it.
        /// </summary>
        static MMBatchSep_AdsResults_Condenser_ViewModel()
        {
            // Uses Or: true when either SCSPEC1 or SCSPEC2 equals "1". For example, SCSPEC1 = "0"
            // and SCSPEC2 = "1" gives true.
            var isSubcooled = new CxvLogicalProperty { Operator = CxvLogicalOperator.Or };
            isSubcooled.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.SCSPEC1", Value = "1", Operator = CxvLogicalOperator.Equal });
            isSubcooled.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.SCSPEC2", Value = "1", Operator = CxvLogicalOperator.Equal });
            IsSubcooled_Property = CxvPropertyDeclaration.Register("IsSubcooled", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), isSubcooled);

            // The complement of IsSubcooled by De Morgan: And of two NotEqual tests, so it is true
            // only when neither spec equals "1". The example above (SCSPEC1 = "0", SCSPEC2 = "1")
            // gives false here.
            var isNotSubcooled = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            isNotSubcooled.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.SCSPEC1", Value = "1", Operator = CxvLogicalOperator.NotEqual });
            isNotSubcooled.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.SCSPEC2", Value = "1", Operator = CxvLogicalOperator.NotEqual });
            IsNotSubcooled_Property = CxvPropertyDeclaration.Register("IsNotSubcooled", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), isNotSubcooled);

            // No operator is set and there is a single test against the selected basis. It
            // compares advbasis_var1.Value to "Mole", the same test MoleSelected uses.
            var isMole = new CxvLogicalProperty();
            isMole.Tests.Add(new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mole" });
            IsMole_Property = CxvPropertyDeclaration.Register("IsMole", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), isMole);

            var isMass = new CxvLogicalProperty();
            isMass.Tests.Add(new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mass" });
            IsMass_Property = CxvPropertyDeclaration.Register("IsMass", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), isMass);

            // Single-test form with DataPath set directly on the property: true when ONELIQD
            // equals 0. The value is given as the integer 0 rather than the string form used by
            // the other data-path tests.
            NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvLogicalProperty { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = 0 });

            // True only when ONELIQD equals 0 and the basis is "Mole". It reads ONELIQD directly
            // instead of going through NotOneLiquid.
            var notOneMoleLiquid = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            notOneMoleLiquid.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = 0 });
            notOneMoleLiquid.Tests.Add(new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Operator = CxvLogicalOperator.Equal, Value = "Mole" });
            NotOneMoleLiquid_Property = CxvPropertyDeclaration.Register("NotOneMoleLiquid", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), notOneMoleLiquid);

            // Mass counterpart of NotOneMoleLiquid: ONELIQD equals 0 and the basis is "Mass".
            var notOneMassLiquid = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            notOneMassLiquid.Tests.Add(new CxvLogicalTest { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = 0 });
            notOneMassLiquid.Tests.Add(new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Operator = CxvLogicalOperator.Equal, Value = "Mass" });
            NotOneMassLiquid_Property = CxvPropertyDeclaration.Register("NotOneMassLiquid", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), notOneMassLiquid);

            // Unlike the tests above, these read other registered view properties rather than data
            // paths, and compare them with boolean true. The result is true only when both
            // NotOneLiquid and MoleSelected evaluate true.
            var l1l2Mole = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            l1l2Mole.Tests.Add(new CxvLogicalTest { PropertyPath = "NotOneLiquid.Value", Value = true });
            l1l2Mole.Tests.Add(new CxvLogicalTest { PropertyPath = "MoleSelected.Value", Value = true });
            L1L2Mole_Property = CxvPropertyDeclaration.Register("L1L2Mole", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), l1l2Mole);

            // Same pattern as L1L2Mole, with MassSelected in place of MoleSelected.
            var l1l2Mass = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            l1l2Mass.Tests.Add(new CxvLogicalTest { PropertyPath = "NotOneLiquid.Value", Value = true });
            l1l2Mass.Tests.Add(new CxvLogicalTest { PropertyPath = "MassSelected.Value", Value = true });
            L1L2Mass_Property = CxvPropertyDeclaration.Register("L1L2Mass", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), l1l2Mass);

            // Combines NotTotalCond, which is registered below, with MoleSelected. Both must be
            // true.
            var notTotalCondMole = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            notTotalCondMole.Tests.Add(new CxvLogicalTest { PropertyPath = "NotTotalCond.Value", Value = true });
            notTotalCondMole.Tests.Add(new CxvLogicalTest { PropertyPath = "MoleSelected.Value", Value = true });
            NotTotalCondMole_Property = CxvPropertyDeclaration.Register("NotTotalCondMole", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), notTotalCondMole);

            // Combines NotTotalCond with MassSelected. Both must be true.
            var notTotalCondMass = new CxvLogicalProperty { Operator = CxvLogicalOperator.And };
            notTotalCondMass.Tests.Add(new CxvLogicalTest { PropertyPath = "NotTotalCond.Value", Value = true });
            notTotalCondMass.Tests.Add(new CxvLogicalTest { PropertyPath = "MassSelected.Value", Value = true });
            NotTotalCondMass_Property = CxvPropertyDeclaration.Register("NotTotalCondMass", typeof(MMBatchSep_AdsResults_Condenser_ViewModel), notTotalCondMass);

            // True for any CTYPE1 value other than "0". For example, "1" gives true and "0" gives
            // false.
            NotTotalCond_Property = CxvPropertyDeclaration.Register("NotTotalCond", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvLogicalProperty { DataPath = "@main.CC Nodes.CTYPE1", Value = "0", Operator = CxvLogicalOperator.NotEqual });

            // Because advbasis_var1.Value holds a single value, MoleSelected and MassSelected
            // cannot both be true. If the basis is neither "Mole" nor "Mass", both are false.
            MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvLogicalProperty { PropertyPath = "advbasis_var1.Value", Value = "Mole" });

            MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvLogicalProperty { PropertyPath = "advbasis_var1.Value", Value = "Mass" });

            // Basis picker with two fixed items whose labels come from resource keys.
            // SelectedItemBinding ties the selection to advbasis_var1.Value, the value every basis
            // test in this class compares against. The Display strings "Mass" and "Mole" must stay
            // spelled exactly as those tests expect.
            advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass" },
                        new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole" }
                    },
                    SelectedItemBinding = "advbasis_var1.Value",
                    IsCalculated = true
                });

            // Holds the selected basis and is backed by the "basis_condenser" parameter. Every
            // "advbasis_var1.Value" path in this class reads it.
            advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvParameterProperty { Parameter = "basis_condenser" });

            // Mole grid: one row per child of InletMoleComp. UseChildId with Name "y" supplies
            // each child's id to the row as parameter "y", which the row template reads as
            // CompId_var and through the "@y" segment of its data paths. The inlet composition
            // alone sets the row count for every phase column. The grid is visible only when the
            // basis is "Mole".
            grdCompsitionMole_GridData_Property = CxvPropertyDeclaration.Register("grdCompsitionMole_GridData", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdCompsitionMole_GridData_ItemTemplate),
                    IndexBasis = new AdsChildCountIndexBasis { DataPath = "@main.SharedData.Condensers.CONDENSER.InletMoleComp", UseChildId = true, Name = "y" },
                    IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mole" }
                });

            // Mass grid: rows come from the children of InletMassComp under parameter "z". That
            // name must match the "z" parameter and "@z" paths in
            // grdCompsitionMass_GridData_ItemTemplate. The grid is visible only when the basis is
            // "Mass".
            grdCompsitionMass_GridData_Property = CxvPropertyDeclaration.Register("grdCompsitionMass_GridData", typeof(MMBatchSep_AdsResults_Condenser_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdCompsitionMass_GridData_ItemTemplate),
                    IndexBasis = new AdsChildCountIndexBasis { DataPath = "@main.SharedData.Condensers.CONDENSER.InletMassComp", UseChildId = true, Name = "z" },
                    IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mass" }
                });
        }

        /// <summary>
        /// Each getter returns the registered value on every read with no local caching, typed as
        /// object for binding.
        /// </summary>
        public object IsSubcooled { get { return GetValue(IsSubcooled_Property); } }
        public object IsNotSubcooled { get { return GetValue(IsNotSubcooled_Property); } }
        public object IsMole { get { return GetValue(IsMole_Property); } }
        public object IsMass { get { return GetValue(IsMass_Property); } }
        public object NotOneLiquid { get { return GetValue(NotOneLiquid_Property); } }
        public object NotOneMoleLiquid { get { return GetValue(NotOneMoleLiquid_Property); } }
        public object NotOneMassLiquid { get { return GetValue(NotOneMassLiquid_Property); } }
        public object L1L2Mole { get { return GetValue(L1L2Mole_Property); } }
        public object L1L2Mass { get { return GetValue(L1L2Mass_Property); } }
        public object NotTotalCondMole { get { return GetValue(NotTotalCondMole_Property); } }
        public object NotTotalCondMass { get { return GetValue(NotTotalCondMass_Property); } }
        public object NotTotalCond { get { return GetValue(NotTotalCond_Property); } }
        public object MoleSelected { get { return GetValue(MoleSelected_Property); } }
        public object MassSelected { get { return GetValue(MassSelected_Property); } }
        public object advBasis_AdvCollection { get { return GetValue(advBasis_AdvCollection_Property); } }
        public object advbasis_var1 { get { return GetValue(advbasis_var1_Property); } }
        public object grdCompsitionMole_GridData { get { return GetValue(grdCompsitionMole_GridData_Property); } }
        public object grdCompsitionMass_GridData { get { return GetValue(grdCompsitionMass_GridData_Property); } }

        /// <summary>
        /// Row view model for the mole grid; each instance stands for one component, identified by
        /// parameter "y".
        /// </summary>
        public class grdCompsitionMole_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property;
            public static readonly CxvPropertyDeclaration InletComposition_var_Property;
            public static readonly CxvPropertyDeclaration LiquidComposition_var_Property;
            public static readonly CxvPropertyDeclaration L1Composition_var_Property;
            public static readonly CxvPropertyDeclaration L2Composition_var_Property;
            public static readonly CxvPropertyDeclaration VaporComposition_var_Property;

            static grdCompsitionMole_GridData_ItemTemplate()
            {
                // The row's component id, taken from the "y" parameter supplied by the grid's
                // index basis.
                CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new CxvParameterProperty { Parameter = "y", IsCalculated = true });
                // Each composition reads the "@y" entry of its phase vector through
                // SmallValueToZeroConverter. The same converter decides whether a phase fraction
                // counts as zero in GetPhaseComposition.
                InletComposition_var_Property = CxvPropertyDeclaration.Register("InletComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.InletMoleComp.@y", Converter = typeof(SmallValueToZeroConverter) });
                LiquidComposition_var_Property = CxvPropertyDeclaration.Register("LiquidComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.LiquidMoleComp.@y", Converter = typeof(SmallValueToZeroConverter) });
                L1Composition_var_Property = CxvPropertyDeclaration.Register("L1Composition_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.L1MoleComp.@y", Converter = typeof(SmallValueToZeroConverter) });
                L2Composition_var_Property = CxvPropertyDeclaration.Register("L2Composition_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.L2MoleComp.@y", Converter = typeof(SmallValueToZeroConverter) });
                VaporComposition_var_Property = CxvPropertyDeclaration.Register("VaporComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.VaporMoleComp.@y", Converter = typeof(SmallValueToZeroConverter) });
            }

            /// <summary>
            /// CompId_var and InletComposition_var read their registered values directly. The four
            /// phase columns below go through GetPhaseComposition, so they can blank out when their
            /// phase fraction is zero.
            /// </summary>
            public object CompId_var { get { return GetValue(CompId_var_Property); } }
            public object InletComposition_var { get { return GetValue(InletComposition_var_Property); } }
            public object LiquidComposition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletLiquidFraction", LiquidComposition_var_Property); } }
            public object L1Composition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletL1Fraction", L1Composition_var_Property); } }
            public object L2Composition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletL2Fraction", L2Composition_var_Property); } }
            public object VaporComposition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletVaporFraction", VaporComposition_var_Property); } }

            /// <summary>
            /// Reads the phase's outlet fraction and runs it through SmallValueToZeroConverter. If
            /// the result is exactly 0, it returns a read-only placeholder with a null Value
            /// instead of the composition. In every other case it falls back to the registered
            /// composition: no element, a null value, a fraction that does not convert to a number,
            /// or a nonzero fraction. For example, a fraction of 0.35 returns the registered
            /// composition, while a fraction the converter maps to 0 returns the placeholder.
            /// </summary>
            private object GetPhaseComposition(string fractionPath, CxvPropertyDeclaration property)
            {
                var element = ViewDataContainerExtensions.AdbGetElement(this, fractionPath, AdbTopProvider);
                var converter = new SmallValueToZeroConverter();
                if (element != null && element.value != null)
                {
                    // If ValueToDouble yields null, the lifted comparison null == 0d is false in
                    // C#, so a non-numeric fraction falls through to the registered composition.
                    double? fraction = CxsConverter.ValueToDouble(converter.Convert(element.value, typeof(object), null, null));
                    if (fraction == 0d)
                    {
                        // A new placeholder is built on every read. Its moniker is taken from the
                        // fraction element's path, not from the composition's path.
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(element.cxsPath) };
                    }
                }
                return GetValue(property);
            }

        	/// <summary>
        	/// The phase getters are computed on each read rather than stored. These notices are
        	/// what prompt bindings to read them again after a data update, and they are raised
        	/// before the base update runs. CompId_var and InletComposition_var are not in the list
        	/// because they read their registered values directly.
        	/// </summary>
        	protected override void OnUpdateData()
        	{
        		OnPropertyChanged("LiquidComposition_var");
        		OnPropertyChanged("VaporComposition_var");
        		OnPropertyChanged("L1Composition_var");
        		OnPropertyChanged("L2Composition_var");
        		
        		base.OnUpdateData();
        	}
        }
        
        /// <summary>
        /// Row view model for the mass grid: the same column layout as the mole row, keyed by
        /// parameter "z" and reading the Mass composition vectors.
        /// </summary>
        public class grdCompsitionMass_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property;
            public static readonly CxvPropertyDeclaration InletComposition_var_Property;
            public static readonly CxvPropertyDeclaration LiquidComposition_var_Property;
            public static readonly CxvPropertyDeclaration L1Composition_var_Property;
            public static readonly CxvPropertyDeclaration L2Composition_var_Property;
            public static readonly CxvPropertyDeclaration VaporComposition_var_Property;

            static grdCompsitionMass_GridData_ItemTemplate()
            {
                // The row's component id, taken from the "z" parameter supplied by the mass grid's
                // index basis.
                CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new CxvParameterProperty { Parameter = "z", IsCalculated = true });
                // Mass compositions for this row's "@z" entry, each passed through
                // SmallValueToZeroConverter.
                InletComposition_var_Property = CxvPropertyDeclaration.Register("InletComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.InletMassComp.@z", Converter = typeof(SmallValueToZeroConverter) });
                LiquidComposition_var_Property = CxvPropertyDeclaration.Register("LiquidComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.LiquidMassComp.@z", Converter = typeof(SmallValueToZeroConverter) });
                L1Composition_var_Property = CxvPropertyDeclaration.Register("L1Composition_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.L1MassComp.@z", Converter = typeof(SmallValueToZeroConverter) });
                L2Composition_var_Property = CxvPropertyDeclaration.Register("L2Composition_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.L2MassComp.@z", Converter = typeof(SmallValueToZeroConverter) });
                VaporComposition_var_Property = CxvPropertyDeclaration.Register("VaporComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate),
                    new AdsVariableProperty { DataPath = "@main.SharedData.Condensers.CONDENSER.VaporMassComp.@z", Converter = typeof(SmallValueToZeroConverter) });
            }

            /// <summary>
            /// The phase getters pass the same outlet fraction paths as the mole row. Blanking
            /// therefore depends on the same phase fractions whichever basis is shown.
            /// </summary>
            public object CompId_var { get { return GetValue(CompId_var_Property); } }
            public object InletComposition_var { get { return GetValue(InletComposition_var_Property); } }
            public object LiquidComposition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletLiquidFraction", LiquidComposition_var_Property); } }
            public object L1Composition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletL1Fraction", L1Composition_var_Property); } }
            public object L2Composition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletL2Fraction", L2Composition_var_Property); } }
            public object VaporComposition_var { get { return GetPhaseComposition("@main.SharedData.Condensers.CONDENSER.OutletVaporFraction", VaporComposition_var_Property); } }

            /// <summary>
            /// Same logic as the mole row's GetPhaseComposition. A change to one copy has to be
            /// made in the other to keep both grids consistent.
            /// </summary>
            private object GetPhaseComposition(string fractionPath, CxvPropertyDeclaration property)
            {
                var element = ViewDataContainerExtensions.AdbGetElement(this, fractionPath, AdbTopProvider);
                var converter = new SmallValueToZeroConverter();
                if (element != null && element.value != null)
                {
                    double? fraction = CxsConverter.ValueToDouble(converter.Convert(element.value, typeof(object), null, null));
                    if (fraction == 0d)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true, CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(element.cxsPath) };
                    }
                }
                return GetValue(property);
            }

        	/// <summary>
        	/// Re-raises the computed phase columns before the base update, as the mole row does.
        	/// </summary>
        	protected override void OnUpdateData()
        	{
        		OnPropertyChanged("LiquidComposition_var");
        		OnPropertyChanged("VaporComposition_var");
        		OnPropertyChanged("L1Composition_var");
        		OnPropertyChanged("L2Composition_var");
        		
        		base.OnUpdateData();
        	}
        }
    
    	/// <summary>
    	/// Only on the initial update, passes the basis path with "Mole" to
    	/// ResolveUpdateViewPropertyPath before the base update runs. Later updates skip this call.
    	/// </summary>
    	protected override void OnUpdateData()
    	{
    	    if (IsInitialUpdate)
    	    {
    	        ResolveUpdateViewPropertyPath("advbasis_var1.Value", "Mole");
    	    }
    	
    		base.OnUpdateData();
    	}
    
    	/// <summary>
    	/// Only forwards to the base implementation. This is the place to react when a sub-property
    	/// of a registered property changes.
    	/// </summary>
    	protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
    }
}
