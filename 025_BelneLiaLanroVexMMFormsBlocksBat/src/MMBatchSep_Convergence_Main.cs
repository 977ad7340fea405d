/*
 * Defines a convergence input tab for the batch separation block, whose view model binds each of
 * its controls to one field under @main.Input. It binds an integration method choice, step sizes,
 * tolerances, an interval, three on/off flags and several iteration and print settings. Each
 * binding is declared once in a static CxvPropertyDeclaration registered against the view model
 * type. A matching read-only instance property returns the current value through GetValue. The
 * page class only sets ViewModelType, so the base page can pair this view model with its controls.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Holds every binding of the convergence page; it declares no setters, so these properties
    /// expose values only through GetValue on their registered declarations.
    /// </summary>
    public class MMBatchSep_Convergence_Main_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboMethod_MultiMap", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "cboMethod", DataPath = "@main.Input.INTEG_METHOD" } },
            Options =
            {
                new CxvMultiMapOption { Display = "Implicit Euler", Value = "cboMethod_MultiMapOption_1", Values =
                {
                    new CxvMultiMapValue { Value = "IMPLICIT", Variable = "cboMethod" }
                }},
                new CxvMultiMapOption { Display = "Gear", Value = "cboMethod_MultiMapOption_2", Values =
                {
                    new CxvMultiMapValue { Value = "GEAR", Variable = "cboMethod" }
                }}
            }
        });

        /// <summary>
        /// Read-only; the value comes from the multi-map declaration registered above rather than
        /// from a field of this class.
        /// </summary>
        public object cboMethod_MultiMap
        {
            get { return GetValue(cboMethod_MultiMap_Property); }
        }

        /// <summary>
        /// Plain variable bindings like this one tie a control name to a single path. The
        /// registered name must match the string passed to Register, and the getter must pass the
        /// matching declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInitStep_var_Property = CxvPropertyDeclaration.Register("lbtuInitStep_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.INITVARSIZE"
        });

        public object lbtuInitStep_var
        {
            get { return GetValue(lbtuInitStep_var_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuMiniStep_var_Property = CxvPropertyDeclaration.Register("lbtuMiniStep_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MINVARSIZE"
        });

        public object lbtuMiniStep_var
        {
            get { return GetValue(lbtuMiniStep_var_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuMaxiStep_var_Property = CxvPropertyDeclaration.Register("lbtuMaxiStep_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAXVARSIZE"
        });

        public object lbtuMaxiStep_var
        {
            get { return GetValue(lbtuMaxiStep_var_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuAbsTol_var_Property = CxvPropertyDeclaration.Register("lbtuAbsTol_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.ABSTOLINTEG"
        });

        public object lbtuAbsTol_var
        {
            get { return GetValue(lbtuAbsTol_var_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuRelTol_var_Property = CxvPropertyDeclaration.Register("lbtuRelTol_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.RELTOLINTEG"
        });

        public object lbtuRelTol_var
        {
            get { return GetValue(lbtuRelTol_var_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuInterval_var_Property = CxvPropertyDeclaration.Register("lbtuInterval_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.COM_INTERVAL"
        });

        public object lbtuInterval_var
        {
            get { return GetValue(lbtuInterval_var_Property); }
        }

        public static readonly CxvPropertyDeclaration chkInterpolate_var_Property = CxvPropertyDeclaration.Register("chkInterpolate_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.INTERPOLATE",
            TrueValue = "1",
            FalseValue = "0"
        });

        public object chkInterpolate_var
        {
            get { return GetValue(chkInterpolate_var_Property); }
        }

        public static readonly CxvPropertyDeclaration chkReinitialize_var_Property = CxvPropertyDeclaration.Register("chkReinitialize_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.REINIT_AFTER",
            TrueValue = "1",
            FalseValue = "0"
        });

        public object chkReinitialize_var
        {
            get { return GetValue(chkReinitialize_var_Property); }
        }

        public static readonly CxvPropertyDeclaration chkMinStepSize_var_Property = CxvPropertyDeclaration.Register("chkMinStepSize_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.MINSTEPSIZE",
            TrueValue = "1",
            FalseValue = "0"
        });

        public object chkMinStepSize_var
        {
            get { return GetValue(chkMinStepSize_var_Property); }
        }

        /// <summary>
        /// Spinner values use a plain variable binding, so this declaration sets no range or
        /// integer constraint.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxIter_var_Property = CxvPropertyDeclaration.Register("spnMaxIter_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NLA_ITER"
        });

        public object spnMaxIter_var
        {
            get { return GetValue(spnMaxIter_var_Property); }
        }

        public static readonly CxvPropertyDeclaration spnMessageLevel_var_Property = CxvPropertyDeclaration.Register("spnMessageLevel_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PRINTLEVEL"
        });

        public object spnMessageLevel_var
        {
            get { return GetValue(spnMessageLevel_var_Property); }
        }

        public static readonly CxvPropertyDeclaration spnError_var_Property = CxvPropertyDeclaration.Register("spnError_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HIERRORS"
        });

        public object spnError_var
        {
            get { return GetValue(spnError_var_Property); }
        }

        public static readonly CxvPropertyDeclaration spnResiduals_var_Property = CxvPropertyDeclaration.Register("spnResiduals_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NLA_HIRES"
        });

        public object spnResiduals_var
        {
            get { return GetValue(spnResiduals_var_Property); }
        }

        /// <summary>
        /// The name spnVariabel_var is used as it stands and points at NLA_HIVARSTP; it must stay
        /// identical in the registered string, the property name and any view binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnVariabel_var_Property = CxvPropertyDeclaration.Register("spnVariabel_var", typeof(MMBatchSep_Convergence_Main_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NLA_HIVARSTP"
        });

        public object spnVariabel_var
        {
            get { return GetValue(spnVariabel_var_Property); }
        }
    }

    [ProgId("MMBatchSep.MMBatchSep_Convergence_Main")]
    public partial class MMBatchSep_Convergence_Main : MMInputTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set when
        /// the component initialisation runs.
        /// </summary>
        public MMBatchSep_Convergence_Main()
        {
            ViewModelType = typeof(MMBatchSep_Convergence_Main_ViewModel);
            InitializeComponent();
        }
    }
}
