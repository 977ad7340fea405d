/*
 * Exposes a two-level grid of values stored under @main.Input.X_EST, plus a command that opens the
 * estimate generation form. The outer vector makes one row item per child of X_EST. Each row item
 * reads its own value at X_EST.@y and holds an inner vector of cells, one per child of that row,
 * whose two properties both read X_EST.@y.@x. A separate header vector is sized from the children
 * of X_EST.#0, so the column headers follow that one node rather than each row. All declarations
 * are registered once in static initialization and read through GetValue.
 */
using System;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using MMControls = BelneLia.LanroVex.MMControls;
using Re_Resx = BelneLia.LanroVex.Localization.Properties.Resources;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// MMRadfrac_Estima_Liquid_ViewModel
    /// </summary>
    public partial class MMRadfrac_Estima_Liquid_ViewModel : MMTabPageViewModel
    {
        #region Static Properties
        /// <summary>
        /// Declaration of the outer row vector, assigned once in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdLiquid_comp_GridData_Property;
        /// <summary>
        /// Declaration of the header vector, also assigned in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdLiquid_comp_GridHeader_Property;
        #endregion
    
        #region Data Properties and Commands
        /// <summary>
        /// Backing field for cmdGenerate_Command, null until the getter first runs.
        /// </summary>
        private ICommand _cmdGenerate_Command = null;
        public ICommand cmdGenerate_Command 
        { 
            get
            {
                // Created on the first read and cached, so every later read returns the same
                // command instance bound to cmdGenerate_CommandExecute.
                if(this._cmdGenerate_Command == null)
                {
                    this._cmdGenerate_Command = new CxvDelegateCommand<object>(this.cmdGenerate_CommandExecute);
                }
                
                return this._cmdGenerate_Command;
            }
        }

        /// <summary>
        /// Requests display of the MMRadfrac_Estima_Genera page with a preset parameter set and
        /// ignores the command parameter. The temperature page's command uses the same help id,
        /// help file and short name, so only the parameter values tell the two requests apart.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs
            {
                 FormType = typeof(MMRadfrac_Estima_Genera), 
                 LegacyFlags = 0, 
                 HelpId = 1263,
                 HelpFile = "Radfrac.hlp",
                 ShowPrompts = false,
                 ShortName = Re_Resx.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results
            };
            
            // TEMP is NO and FRAC is YES here, the reverse of the temperature page's request. FLOW
            // and DIGITS stay NO and UPDATE is CUSTOM in both requests.
            eventArgs.Parameters.Add("TEMP", "NO");
            eventArgs.Parameters.Add("FRAC", "YES");
            eventArgs.Parameters.Add("FLOW", "NO");
            eventArgs.Parameters.Add("DIGITS", "NO");
            eventArgs.Parameters.Add("UPDATE", "CUSTOM");
            
            // Hands the filled arguments to the inherited DisplayForm; this method does nothing
            // after that call.
            this.DisplayForm(eventArgs);
        }
        /// <summary>
        /// Row items of grdLiquid_comp, one grdLiquid_comp_GridData_ItemTemplate for each entry of
        /// the index basis registered in the static constructor.
        /// </summary>
        public Object grdLiquid_comp_GridData
        {
            get 
            { 
                return this.GetValue(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_Property);
            }
        } 

        /// <summary>
        /// Column header items of the grid, each a grdLiquid_comp_HeaderTemplate.
        /// </summary>
        public Object grdLiquid_comp_GridHeader
        {
            get 
            { 
                return this.GetValue(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridHeader_Property);
            }
        } 
        #endregion 
        
        #region Constructors and Destructor
        public MMRadfrac_Estima_Liquid_ViewModel() : base()
        {
        }
        #endregion
        
        #region Static Constructors
        /// <summary>
        /// Runs once before the type is first used, so both vector declarations exist before any
        /// instance calls GetValue on them.
        /// </summary>
        static MMRadfrac_Estima_Liquid_ViewModel()
        {

            // The index named y walks the children of X_EST, and nested templates refer to its
            // current value as @y. For example, three children under X_EST give three row items.
            MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_Property = CxvPropertyDeclaration.Register
                (
                    "grdLiquid_comp_GridData", typeof(MMRadfrac_Estima_Liquid_ViewModel), 
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdLiquid_comp_GridData_ItemTemplate), 
                        IndexBasis = 
                        new CxvChildCountIndexBasis
                        {
                            Name = "y", UseChildId = false, DataPath = "@main.Input.X_EST"
                        }
                    }
                );
            // The index named x counts only the children of the node at X_EST.#0. So if that node
            // has four children, the header has four items, whatever the other rows hold.
            MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridHeader_Property = CxvPropertyDeclaration.Register
                (
                    "grdLiquid_comp_GridHeader", typeof(MMRadfrac_Estima_Liquid_ViewModel), 
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdLiquid_comp_HeaderTemplate), 
                        IndexBasis = 
                        new CxvChildCountIndexBasis
                        {
                            Name = "x", UseChildId = false, DataPath = "@main.Input.X_EST.#0"
                        }
                    }
                );
        }
        #endregion
        
        #region Inherited ItemTemplate ViewModels
        /// <summary>
        /// One grid row: spnX_EST_var1 reads the row's own node, and inner supplies the cells of
        /// that same row.
        /// </summary>
        public class grdLiquid_comp_GridData_ItemTemplate : MMViewModel
        {
            #region Static Properties
            public static readonly CxvPropertyDeclaration spnX_EST_var1_Property;
            public static readonly CxvPropertyDeclaration inner_Property;
            #endregion
            
            #region Data Properties
            public Object spnX_EST_var1 
            {
                get 
                { 
                    return this.GetValue(grdLiquid_comp_GridData_ItemTemplate.spnX_EST_var1_Property);
                }
            }
            public Object inner 
            {
                get 
                { 
                    return this.GetValue(grdLiquid_comp_GridData_ItemTemplate.inner_Property);
                }
            }
            #endregion
            
            #region Static Constructors
            static grdLiquid_comp_GridData_ItemTemplate()
            {
                // Reads the node at X_EST.@y for the current row and exposes it as an integer.
                grdLiquid_comp_GridData_ItemTemplate.spnX_EST_var1_Property = CxvPropertyDeclaration.Register
                    (
                        "spnX_EST_var1", typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_ItemTemplate), 
                        new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Integer, 
                            DataPath = "@main.Input.X_EST.@y"
                         }
                    );
                // Reuses the name x for the cell index but counts the children of this row's
                // X_EST.@y. Each row therefore sizes its cells on its own, apart from the header.
                grdLiquid_comp_GridData_ItemTemplate.inner_Property = CxvPropertyDeclaration.Register
                    (
                        "inner", typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_ItemTemplate), 
                        new CxvVectorProperty
                        {
                            ItemType = typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate), 
                            IndexBasis = 
                            new CxvChildCountIndexBasis
                            {
                                Name = "x", UseChildId = false, DataPath = "@main.Input.X_EST.@y"
                            }
                        }
                    );
            }
            #endregion
        }

        /// <summary>
        /// One grid cell, located by both the row index y and the cell index x.
        /// </summary>
        public class grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Static Properties
            /// <summary>
            /// txtX_EST_var1 and cboX_EST_var1 both bind X_EST.@y.@x, so they read the same stored
            /// value. Neither sets ExposeAs, unlike the integer row and header properties.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX_EST_var1_Property = CxvPropertyDeclaration.Register
                (
                    "txtX_EST_var1", typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate), 
                    new CxvVariableProperty
                    {
                        DataPath ="@main.Input.X_EST.@y.@x"
                    }
                );
            public static readonly CxvPropertyDeclaration cboX_EST_var1_Property = CxvPropertyDeclaration.Register
                (
                    "cboX_EST_var1", typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate), 
                    new CxvVariableProperty
                    {
                        DataPath ="@main.Input.X_EST.@y.@x"
                    }
                );
            #endregion
            
            #region Data Properties
            public Object txtX_EST_var1 
            {
                get 
                { 
                    return this.GetValue(grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate.txtX_EST_var1_Property);
                }
            }
            public Object cboX_EST_var1 
            {
                get 
                { 
                    return this.GetValue(grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate.cboX_EST_var1_Property);
                }
            }
            #endregion
            
            #region Constructors and Destructor
            public grdLiquid_comp_GridData_ItemTemplate_inner_ItemTemplate() : base()
            {
            }
            #endregion
        }

        public class grdLiquid_comp_HeaderTemplate : MMViewModel
        {
            #region Static Properties
            /// <summary>
            /// Header value at X_EST.#0.@x, exposed as an integer; there is one per index x counted
            /// from that node.
            /// </summary>
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register
                (
                    "var1", typeof(MMRadfrac_Estima_Liquid_ViewModel.grdLiquid_comp_HeaderTemplate), 
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Integer, 
                        DataPath = "@main.Input.X_EST.#0.@x"
                     }
                );
            #endregion
            
            #region Data Properties
            public Object var1 
            {
                get 
                { 
                    return this.GetValue(grdLiquid_comp_HeaderTemplate.var1_Property);
                }
            }
            #endregion
            
            #region Constructors and Destructor
            public grdLiquid_comp_HeaderTemplate() : base()
            {
            }
            #endregion
        }
        #endregion
    }
}
