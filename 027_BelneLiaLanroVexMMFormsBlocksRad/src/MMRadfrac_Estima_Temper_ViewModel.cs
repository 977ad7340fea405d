/*
 * Exposes estimate values stored under @main.Input.TEMP_EST as a single-column grid, plus one
 * property bound to the TEMP_EST node itself and a command that opens the estimate generation
 * form. The grid vector makes one row item per child of TEMP_EST, and each row item reads the node
 * at TEMP_EST.@y through two properties. All declarations are registered once in static
 * initialization and read through GetValue.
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
    /// MMRadfrac_Estima_Temper_ViewModel
    /// </summary>
    public partial class MMRadfrac_Estima_Temper_ViewModel : MMTabPageViewModel
    {
        #region Static Properties
        /// <summary>
        /// Bound to the TEMP_EST node as a whole rather than to a single row; assigned in the
        /// static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTEMP_EST_var1_Property;
        public static readonly CxvPropertyDeclaration grdTemperature_GridData_Property;
        #endregion
    
        #region Data Properties and Commands
        /// <summary>
        /// Backing field, null until the first read of cmdGenerate_Command.
        /// </summary>
        private ICommand _cmdGenerate_Command = null;
        public ICommand cmdGenerate_Command 
        { 
            get
            {
                // Built on the first read and cached, so each later read returns the same command
                // instance.
                if(this._cmdGenerate_Command == null)
                {
                    this._cmdGenerate_Command = new CxvDelegateCommand<object>(this.cmdGenerate_CommandExecute);
                }
                
                return this._cmdGenerate_Command;
            }
        }
        public Object lbtuTEMP_EST_var1 
        {
            get 
            { 
                return this.GetValue(MMRadfrac_Estima_Temper_ViewModel.lbtuTEMP_EST_var1_Property);
            }
        }

        /// <summary>
        /// Row items of grdTemperature, each a grdTemperature_GridData_ItemTemplate.
        /// </summary>
        public Object grdTemperature_GridData
        {
            get 
            { 
                return this.GetValue(MMRadfrac_Estima_Temper_ViewModel.grdTemperature_GridData_Property);
            }
        } 

        /// <summary>
        /// Opens the same form with the same help id, help file and short name as the liquid page's
        /// command, but sends TEMP YES and FRAC NO, the reverse of that request. The command
        /// parameter is ignored.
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
            
            eventArgs.Parameters.Add("TEMP", "YES");
            eventArgs.Parameters.Add("FRAC", "NO");
            eventArgs.Parameters.Add("FLOW", "NO");
            eventArgs.Parameters.Add("DIGITS", "NO");
            eventArgs.Parameters.Add("UPDATE", "CUSTOM");
            
            // Passes the filled arguments to the inherited DisplayForm.
            this.DisplayForm(eventArgs);
        }
        #endregion 
        
        #region Constructors and Destructor
        public MMRadfrac_Estima_Temper_ViewModel() : base()
        {
        }
        #endregion
        
        #region Static Constructors
        /// <summary>
        /// Runs once before the type is first used, so both declarations exist before any GetValue
        /// call reads them.
        /// </summary>
        static MMRadfrac_Estima_Temper_ViewModel()
        {
            MMRadfrac_Estima_Temper_ViewModel.lbtuTEMP_EST_var1_Property = CxvPropertyDeclaration.Register
                (
                    "lbtuTEMP_EST_var1", typeof(MMRadfrac_Estima_Temper_ViewModel), 
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.TEMP_EST"
                    }
                );
            // The index named y walks the children of TEMP_EST and is referenced as @y in the row
            // template. UseChildId is true here, while the liquid grid's indexes set it false. For
            // example, five children under TEMP_EST give five row items.
            MMRadfrac_Estima_Temper_ViewModel.grdTemperature_GridData_Property = CxvPropertyDeclaration.Register
                (
                    "grdTemperature_GridData", typeof(MMRadfrac_Estima_Temper_ViewModel), 
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdTemperature_GridData_ItemTemplate), 
                        IndexBasis = 
                        new CxvChildCountIndexBasis
                        {
                            Name = "y", UseChildId = true, DataPath = "@main.Input.TEMP_EST"
                        }
                    }
                );
        }
        #endregion

        #region Inherited ItemTemplate ViewModels
        /// <summary>
        /// One grid row. Unlike the liquid grid it has no inner vector, so each row holds a single
        /// value.
        /// </summary>
        public class grdTemperature_GridData_ItemTemplate : MMViewModel
        {
            #region Static Properties
            /// <summary>
            /// Reads the current row's node at TEMP_EST.@y and exposes it as an integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnTEMP_EST_var1_Property = CxvPropertyDeclaration.Register
                (
                    "spnTEMP_EST_var1", typeof(MMRadfrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate), 
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Integer, 
                        DataPath = "@main.Input.TEMP_EST.@y"
                     }
                );
            /// <summary>
            /// Binds the same TEMP_EST.@y path as spnTEMP_EST_var1 but without ExposeAs, so both
            /// properties present one stored value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTEMP_EST_var1_Property = CxvPropertyDeclaration.Register
                (
                    "txtTEMP_EST_var1", typeof(MMRadfrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate), 
                    new CxvVariableProperty
                    {
                        DataPath ="@main.Input.TEMP_EST.@y"
                    }
                );
            #endregion
            
            #region Data Properties
            public Object spnTEMP_EST_var1 
            {
                get 
                { 
                    return this.GetValue(grdTemperature_GridData_ItemTemplate.spnTEMP_EST_var1_Property);
                }
            }
            public Object txtTEMP_EST_var1 
            {
                get 
                { 
                    return this.GetValue(grdTemperature_GridData_ItemTemplate.txtTEMP_EST_var1_Property);
                }
            }
            #endregion
            
            #region Constructors and Destructor
            public grdTemperature_GridData_ItemTemplate() : base()
            {
            }
            #endregion
        }
        #endregion
    }
}
