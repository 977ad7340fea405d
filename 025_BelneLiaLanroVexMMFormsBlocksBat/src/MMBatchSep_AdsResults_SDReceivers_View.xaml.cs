/*
 * Builds the view model for a side-draw receivers results view, reading every value from the
 * @main.SharedData.SideDrawReceivers data tree through registered property declarations. A basis
 * value of Mole or Mass, held by the basis_sdreceivers parameter, decides which grid of each
 * mole/mass pair is visible and which holdup variables supply unit choices. Flow grids have one
 * row per receiver. Holdup and composition grids have one row per component of the first receiver,
 * and each row holds an inner vector of one cell per receiver. Each update sets the basis to Mole
 * on the initial pass, then notifies all six grids before the base update runs.
 */
using System;
using System.Resources;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsRWLib;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.Converters;
using BelneLia.LanroVex.MMForms.Common;
using BelneLia.LanroVex.MMForms.Common.Utils;
using BelneLia.LanroVex.MMForms.Reports;
using BelneLia.LanroVex.MMForms.Reports.Converters;
using BelneLia.LanroVex.MMForms.Reports.Views;
using BelneLia.LanroVex.MMForms.Shell.UserControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
#pragma warning disable 
    /// <summary>
    /// Apart from the two label backing fields, every public property is a read-only wrapper over
    /// GetValue on a static declaration. Behaviour is changed by editing the declaration objects,
    /// not the getters, and each declaration's registered name must match its property name.
    /// </summary>
    public class MMBatchSep_AdsResults_SDReceivers_ViewModel : MMViewModel
    {
        /// <summary>
        /// Offers the two basis choices. SelectedItemBinding ties the chosen item to
        /// advbasis_var1.Value, which is the same path that every IsVisibleCondition and
        /// CxvPropertySelector below compares against the literal strings Mole and Mass. If the
        /// stored basis is neither string, no grid passes its visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items =
            {
				//Moved the strings to Resource file in order to ensure that Localization team will pick those up
                new CxvAdvCollectionItem{ Display= "Mass" , DisplayResourceKey="MMBatchOp_Result_HoldupComposition_View_Mass"},
                new CxvAdvCollectionItem{ Display= "Mole" , DisplayResourceKey="MMBatchOp_Result_HoldupComposition_View_Mole"}
            },
            SelectedItemBinding = "advbasis_var1.Value",
            IsCalculated=true
        });



        public object advBasis_AdvCollection
        {
            get
            {
                return GetValue(advBasis_AdvCollection_Property);
            }
        }
        /// <summary>
        /// Backs the basis with the basis_sdreceivers parameter. OnUpdateData writes
        /// advbasis_var1.Value, and every basis test in this class reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvParameterProperty
        {
            Parameter = "basis_sdreceivers"
        });
        public object advbasis_var1
        {
            get
            {
                return GetValue(advbasis_var1_Property);
            }
        }
        /// <summary>
        /// The initial empty string means no override is set, so the getter falls back to a lookup
        /// in the data tree.
        /// </summary>
        private string _LabelHoldupMoleUnits = "";
        public string LabelHoldupMoleUnits
        {
            get
            {
                // The looked-up unit name is returned but not stored in the field. Every read
                // while the field is empty repeats the element lookup.
                if (string.IsNullOrEmpty(this._LabelHoldupMoleUnits))
                {
                    // The first receiver (#0) is the only unit source, so the component mole
                    // holdups of all receivers are labelled with its units.
                    AccessorElement element = this.AdbGetElement("@main.SharedData.SideDrawReceivers.#0.ComponentMoleHoldup", this.AdbTopProvider);
                    string _unitName = null;
                    // A missing element, or a unitrow of zero or less, leaves the result null. The
                    // label is therefore null when no first receiver exists or its variable has no
                    // unit row.
                    if (element != null && element.unitrow > 0)
                    {
                        _unitName = this.AdbUnitsProvider.GetDefaultDisplayUnits(element.unitrow);
                    }
                    // For example, an element with unitrow 5 returns the units provider's default
                    // display units for row 5, while unitrow 0 returns null.
                    return _unitName;
                }
                else
                {
                    return _LabelHoldupMoleUnits;
                }
            }
            // Assigning null or an empty string brings the lookup back. Any other value is
            // returned unchanged by later reads.
            set
            {
                this._LabelHoldupMoleUnits = value;
                OnPropertyChanged("LabelHoldupMoleUnits");
            }
        }
        /// <summary>
        /// Mirrors LabelHoldupMoleUnits, with the same empty-means-lookup rule.
        /// </summary>
        private string _LabelHoldupMassUnits = "";
        public string LabelHoldupMassUnits
        {
            get
            {
                if (string.IsNullOrEmpty(this._LabelHoldupMassUnits))
                {
                    // Reads ComponentMassHoldup of the first receiver instead of
                    // ComponentMoleHoldup. A null element or a non-positive unitrow again gives a
                    // null label.
                    AccessorElement element = this.AdbGetElement("@main.SharedData.SideDrawReceivers.#0.ComponentMassHoldup", this.AdbTopProvider);
                    string _unitName = null;
                    if (element != null && element.unitrow > 0)
                    {
                        _unitName = this.AdbUnitsProvider.GetDefaultDisplayUnits(element.unitrow);
                    }
                    return _unitName;
                }
                else
                {
                    return _LabelHoldupMassUnits;
                }
            }
            // As with the mole label, setting an empty value brings back the lookup, and the
            // change is announced through OnPropertyChanged.
            set
            {
                this._LabelHoldupMassUnits = value;
                OnPropertyChanged("LabelHoldupMassUnits");
            }
        }

        /// <seealso href="grdFlowMole_GridData_ItemTemplate"/>
        public MMBatchSep_AdsResults_SDReceivers_ViewModel()
        {
        }
        /// <summary>
        /// Unit source for inlet mole flow, taken from the first receiver. Mole flow rows bind
        /// SelectedUnitPropertyPath to Parent.InletMoleFlowUnits.Units, so one unit choice applies
        /// to every receiver's row.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMoleFlowUnits_Property = CxvPropertyDeclaration.Register("InletMoleFlowUnits", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
        {
            DataPath = "@main.SharedData.SideDrawReceivers.#0.InletMoleFlow"
        });
        public object InletMoleFlowUnits
        {
            get
            {
                return GetValue(InletMoleFlowUnits_Property);
            }
        }
        /// <summary>
        /// Unit source for inlet mass flow, also taken from the first receiver. Mass flow rows
        /// reach it as Parent.InletMassFlowUnits.Units.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMassFlowUnits_Property = CxvPropertyDeclaration.Register("InletMassFlowUnits", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
        {
            DataPath = "@main.SharedData.SideDrawReceivers.#0.InletMassFlow"
        });
        public object InletMassFlowUnits
        {
            get
            {
                return GetValue(InletMassFlowUnits_Property);
            }
        }
        /// <summary>
        /// Chooses between the first receiver's MoleHoldup and MassHoldup variables by comparing
        /// advbasis_var1.Value with Mole or Mass. Both flow grids bind their total holdup cells to
        /// this selector's Units, so a basis change also switches the unit source for those cells.
        /// </summary>
        public static readonly CxvPropertyDeclaration TotalHoldupUnits_Property = CxvPropertyDeclaration.Register("TotalHoldupUnits", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvPropertySelector
        {
            Choices =
            {
                new CxvPropertyChoice{ PropertyPath = "advbasis_var1.Value",
                		       Value = "Mole",
                		       Property = new  BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty{ DataPath = "@main.SharedData.SideDrawReceivers.#0.MoleHoldup"}},
                new CxvPropertyChoice{ PropertyPath = "advbasis_var1.Value",
		              Value = "Mass",
		              Property = new  BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty{ DataPath = "@main.SharedData.SideDrawReceivers.#0.MassHoldup"}}
            }
        });
        public object TotalHoldupUnits
        {
            get
            {
                return GetValue(TotalHoldupUnits_Property);
            }
        }
        /// <summary>
        /// Makes the same basis choice over the first receiver's ComponentMoleHoldup and
        /// ComponentMassHoldup. The inner holdup cells reach it through Parent.Parent, because
        /// their own Parent is a component row rather than this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration HoldupUnits_var_Property = CxvPropertyDeclaration.Register("HoldupUnits_var", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvPropertySelector
        {
            Choices =
            {
                new CxvPropertyChoice{ PropertyPath = "advbasis_var1.Value",
		       Value = "Mole",
		       Property = new  BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty{ DataPath = "@main.SharedData.SideDrawReceivers.#0.ComponentMoleHoldup"}},
                 new CxvPropertyChoice{ PropertyPath = "advbasis_var1.Value",
		       Value = "Mass",
		       Property = new  BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty{ DataPath = "@main.SharedData.SideDrawReceivers.#0.ComponentMassHoldup"}}
                }
        });

        public object HoldupUnits_var
        {
            get
            {
                return GetValue(HoldupUnits_var_Property);
            }
        }

        /// <summary>
        /// Order matters here: the basis reset comes first, then the grid notifications, and the
        /// base update runs last.
        /// </summary>
        protected override void OnUpdateData()
        {

            // Updates advb variables only in visible on initial UpdateData call
            if (IsInitialUpdate)
            {
				// Reset the ADV basis variables
			    ResolveUpdateViewPropertyPath("advbasis_var1.Value", "Mole");
            }

            // Raises changes for all six grid properties, whichever basis currently makes them
            // visible.
            OnPropertyChanged("grdFlowMole_GridData");
            OnPropertyChanged("grdFlowMass_GridData");
            OnPropertyChanged("grdHoldupMole_GridData");
            OnPropertyChanged("grdHoldupMass_GridData");
            OnPropertyChanged("grdCompositionMole_GridData");
            OnPropertyChanged("grdCompositionMass_GridData");

            base.OnUpdateData();
        }

        /// <summary>
        /// Adds nothing to the base behaviour. Sub-property changes of any declaration are handled
        /// entirely by MMViewModel.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        /// <summary>
        /// Creates one row per child of SideDrawReceivers and exposes the row's index as parameter
        /// y. The grid is visible only while the basis is Mole. With three receivers it holds three
        /// rows, and each row substitutes its own y into the InletMoleFlow and MoleHoldup paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFlowMole_GridData_Property = CxvPropertyDeclaration.Register("grdFlowMole_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdFlowMole_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mole"
                }           
        });
        public object grdFlowMole_GridData
        {
            get
            {
                return GetValue(grdFlowMole_GridData_Property);
            }
        }

        /// <summary>groups all inlet data that must be shown on one row</summary>
        public class grdFlowMole_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the y parameter that the parent grid's index basis supplies. This identifies
            /// the receiver that the row reads.
            /// </summary>
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdFlowMole_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            public static readonly CxvPropertyDeclaration InletFlow_var_Property = CxvPropertyDeclaration.Register("InletFlow_var", typeof(grdFlowMole_GridData_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@y.InletMoleFlow",SelectedUnitPropertyPath = "Parent.InletMoleFlowUnits.Units"
            });
		    public object InletFlow_var
            {
                get
                {
                    return GetValue(InletFlow_var_Property);
                }
            }
            /// <summary>
            /// Units come from Parent.TotalHoldupUnits, which is itself a basis selector. While
            /// this grid is visible the basis is Mole, so the selector resolves to the MoleHoldup
            /// variable and matches this path.
            /// </summary>
            public static readonly CxvPropertyDeclaration TotalHoldup_var_Property = CxvPropertyDeclaration.Register("TotalHoldup_var", typeof(grdFlowMole_GridData_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@y.MoleHoldup",SelectedUnitPropertyPath = "Parent.TotalHoldupUnits.Units"
            });
		    public object TotalHoldup_var
            {
                get
                {
                    return GetValue(TotalHoldup_var_Property);
                }
            }
        }
		
        /// <summary>
        /// Mass counterpart of the mole flow grid: the same receiver rows, visible only while the
        /// basis is Mass.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFlowMass_GridData_Property = CxvPropertyDeclaration.Register("grdFlowMass_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdFlowMass_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mass"
                }           
        });
        public object grdFlowMass_GridData
        {
            get
            {
                return GetValue(grdFlowMass_GridData_Property);
            }
        }

        /// <summary>groups all inlet data that must be shown on one row</summary>
        public class grdFlowMass_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the y parameter, which identifies the receiver this mass row reads.
            /// </summary>
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdFlowMass_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            /// <summary>
            /// Reads InletMassFlow of receiver y, with units shared through the parent's
            /// InletMassFlowUnits.
            /// </summary>
            public static readonly CxvPropertyDeclaration InletFlow_var_Property = CxvPropertyDeclaration.Register("InletFlow_var", typeof(grdFlowMass_GridData_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@y.InletMassFlow",SelectedUnitPropertyPath = "Parent.InletMassFlowUnits.Units"
            });
		    public object InletFlow_var
            {
                get
                {
                    return GetValue(InletFlow_var_Property);
                }
            }
            /// <summary>
            /// With the basis at Mass, Parent.TotalHoldupUnits resolves to MassHoldup, so the units
            /// match this path.
            /// </summary>
            public static readonly CxvPropertyDeclaration TotalHoldup_var_Property = CxvPropertyDeclaration.Register("TotalHoldup_var", typeof(grdFlowMass_GridData_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@y.MassHoldup",SelectedUnitPropertyPath = "Parent.TotalHoldupUnits.Units"
            });
		    public object TotalHoldup_var
            {
                get
                {
                    return GetValue(TotalHoldup_var_Property);
                }
            }
        }
        /// <summary>
        /// Rows come from the children of the first receiver's ComponentMoleHoldup, not from the
        /// receivers. A component missing under receiver #0 gets no row. For example, 4 components
        /// and 3 receivers give 4 rows, each with an inner vector of 3 cells.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHoldupMole_GridData_Property = CxvPropertyDeclaration.Register("grdHoldupMole_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdHoldupMole_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers.#0.ComponentMoleHoldup", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mole"
                }           
        });
        public object grdHoldupMole_GridData
        {
            get
            {
                return GetValue(grdHoldupMole_GridData_Property);
            }
        }
        /// <summary>
        /// One component row. Its y parameter selects the component, and its inner vector supplies
        /// one cell per receiver.
        /// </summary>
        public class grdHoldupMole_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the component index y to the row. Inner cells reuse the same y in their data
            /// path.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdHoldupMole_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            /// <summary>
            /// Indexes the receivers as parameter x. Inside an inner cell, both x (the receiver)
            /// and y (the component from this row) are available to the data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdHoldupMole_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(grdHoldupMole_GridData_inner_ItemTemplate),
                 IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "x", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true}           
            });
            /// <summary>
            /// Raises a change for inner before the base update, so the nested cell vector is
            /// notified each time this row updates.
            /// </summary>
            protected override void OnUpdateData()
            {
                OnPropertyChanged("inner");


                base.OnUpdateData();
            }
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One cell of a component row, pairing receiver x with the row's component y.
        /// </summary>
        public class grdHoldupMole_GridData_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the receiver parameter x for this cell.
            /// </summary>
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdHoldupMole_GridData_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "x",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            /// <summary>
            /// The cell reads the y child of ComponentMoleHoldup under receiver x. Units come from
            /// Parent.Parent.HoldupUnits_var, where Parent is the component row and Parent.Parent
            /// is the top-level view model.
            /// </summary>
            public static readonly CxvPropertyDeclaration Holdup_var_Property = CxvPropertyDeclaration.Register("Holdup_var", typeof(grdHoldupMole_GridData_inner_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@x.ComponentMoleHoldup.@y",SelectedUnitPropertyPath = "Parent.Parent.HoldupUnits_var.Units"
            });
            public object Holdup_var
            {
                get
                {
                    return GetValue(Holdup_var_Property);
                }
            }
            /// <summary>
            /// Adds nothing beyond the base update, because this template has no nested vector to
            /// notify.
            /// </summary>
            protected override void OnUpdateData()
            {
                base.OnUpdateData();
            }
        };
        /// <summary>
        /// Mass counterpart of the component holdup grid. Rows come from the first receiver's
        /// ComponentMassHoldup children, and the grid is visible only while the basis is Mass.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHoldupMass_GridData_Property = CxvPropertyDeclaration.Register("grdHoldupMass_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdHoldupMass_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers.#0.ComponentMassHoldup", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mass"
                }           
        });
        public object grdHoldupMass_GridData
        {
            get
            {
                return GetValue(grdHoldupMass_GridData_Property);
            }
        }
        /// <summary>
        /// One component row of the mass holdup grid, with the same row-then-inner layout as the
        /// mole version.
        /// </summary>
        public class grdHoldupMass_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdHoldupMass_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            /// <summary>
            /// Indexes the receivers as x, so each cell combines this row's component y with one
            /// receiver.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdHoldupMass_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(grdHoldupMass_GridData_inner_ItemTemplate),
                 IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "x", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true}           
            });
            /// <summary>
            /// Notifies inner before the base update, as the mole holdup row does.
            /// </summary>
            protected override void OnUpdateData()
            {
                OnPropertyChanged("inner");


                base.OnUpdateData();
            }
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One mass holdup cell, pairing receiver x with the row's component y.
        /// </summary>
        public class grdHoldupMass_GridData_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdHoldupMass_GridData_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "x",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            /// <summary>
            /// Reads the y child of ComponentMassHoldup under receiver x. Its units are resolved
            /// two levels up through HoldupUnits_var, which picks the mass variable while this grid
            /// is visible.
            /// </summary>
            public static readonly CxvPropertyDeclaration Holdup_var_Property = CxvPropertyDeclaration.Register("Holdup_var", typeof(grdHoldupMass_GridData_inner_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@x.ComponentMassHoldup.@y",SelectedUnitPropertyPath = "Parent.Parent.HoldupUnits_var.Units"
            });
            public object Holdup_var
            {
                get
                {
                    return GetValue(Holdup_var_Property);
                }
            }
            /// <summary>
            /// Adds nothing beyond the base update.
            /// </summary>
            protected override void OnUpdateData()
            {
                base.OnUpdateData();
            }
        };
        /// <summary>
        /// Rows come from the children of the first receiver's MoleComposition, and the grid is
        /// visible only while the basis is Mole. The component count can differ from the holdup
        /// grids, because it follows a different node.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCompositionMole_GridData_Property = CxvPropertyDeclaration.Register("grdCompositionMole_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdCompositionMole_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers.#0.MoleComposition", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mole"
                }           
        });
        public object grdCompositionMole_GridData
        {
            get
            {
                return GetValue(grdCompositionMole_GridData_Property);
            }
        }
        /// <summary>
        /// One component row of the mole composition grid. It holds an inner vector of one cell per
        /// receiver.
        /// </summary>
        public class grdCompositionMole_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompositionMole_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            /// <summary>
            /// Indexes the receivers as x, like the holdup grids, so the row's y and each cell's x
            /// together select one composition value.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdCompositionMole_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(grdCompositionMole_GridData_inner_ItemTemplate),
                 IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "x", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true}           
            });
            /// <summary>
            /// Notifies inner before the base update so the per-receiver composition cells are
            /// included in each row update.
            /// </summary>
            protected override void OnUpdateData()
            {
                OnPropertyChanged("inner");


                base.OnUpdateData();
            }
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One composition cell, pairing receiver x with the row's component y.
        /// </summary>
        public class grdCompositionMole_GridData_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdCompositionMole_GridData_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "x",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            /// <summary>
            /// Unlike the holdup cells, units come from the variable's ads_display_unit attribute
            /// rather than a shared selector. The value is passed through
            /// SmallValueToZeroConverter.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdCompositionMole_GridData_inner_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@x.MoleComposition.@y",UnitAttribute = "ads_display_unit", Converter = typeof(SmallValueToZeroConverter)
            });
            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        };
        /// <summary>
        /// Mass counterpart of the composition grid. Rows come from the first receiver's
        /// MassComposition children, and the grid is visible only while the basis is Mass.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCompositionMass_GridData_Property = CxvPropertyDeclaration.Register("grdCompositionMass_GridData", typeof(MMBatchSep_AdsResults_SDReceivers_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdCompositionMass_GridData_ItemTemplate),
             IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "y", DataPath = "@main.SharedData.SideDrawReceivers.#0.MassComposition", UseChildId = true},
               IsVisibleCondition = new CxvLogicalTest
                {
                	PropertyPath="advbasis_var1.Value",
                   	Value = "Mass"
                }           
        });
        public object grdCompositionMass_GridData
        {
            get
            {
                return GetValue(grdCompositionMass_GridData_Property);
            }
        }
        /// <summary>
        /// One component row of the mass composition grid.
        /// </summary>
        public class grdCompositionMass_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompositionMass_GridData_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "y",IsCalculated = true
            });
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            /// <summary>
            /// Indexes the receivers as x for this row's composition cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdCompositionMass_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(grdCompositionMass_GridData_inner_ItemTemplate),
                 IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis{ Name = "x", DataPath = "@main.SharedData.SideDrawReceivers", UseChildId = true}           
            });
            /// <summary>
            /// Notifies inner before the base update, matching the other two-level rows.
            /// </summary>
            protected override void OnUpdateData()
            {
                OnPropertyChanged("inner");


                base.OnUpdateData();
            }
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One mass composition cell, pairing receiver x with the row's component y.
        /// </summary>
        public class grdCompositionMass_GridData_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(grdCompositionMass_GridData_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "x",IsCalculated = true
            });
            public object ReceiverId_var
            {
                get
                {
                    return GetValue(ReceiverId_var_Property);
                }
            }
            /// <summary>
            /// Reads the y child of MassComposition under receiver x. It uses the ads_display_unit
            /// attribute for units and applies SmallValueToZeroConverter, as the mole cell does.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdCompositionMass_GridData_inner_ItemTemplate), new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsVariableProperty
            {
                DataPath = "@main.SharedData.SideDrawReceivers.@x.MassComposition.@y",UnitAttribute = "ads_display_unit", Converter = typeof(SmallValueToZeroConverter)
            });
            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        };
    }
#pragma warning restore 
}
