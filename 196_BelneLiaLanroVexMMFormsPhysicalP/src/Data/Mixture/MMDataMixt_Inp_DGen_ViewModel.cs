/*
 * Backs a tab page that shows the state specification and the first two component IDs read-only.
 * It also binds three combo values (OPSETNAME, HENRY_COMPS, CHEMISTRY) as enumerated integers.
 * Each value is declared once as a static CxvPropertyDeclaration tied to a path under @main.Input,
 * and a matching object-typed property reads it back through GetValue. The Generate command flips
 * the @main.Input.GENERATE flag between 1 and 0 and then closes the form, while Close only closes
 * it. Whether Generate is enabled is declared as a logical test on the same OPSETNAME path the
 * property-method combo writes.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    /// <summary>
    /// The static declarations are registered against this type, so the wrappers below resolve them
    /// through the base class's GetValue.
    /// </summary>
    public class MMDataMixt_Inp_DGen_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Created lazily by the getter and then kept, so every binding to cmdGenerate_Command
        /// shares one command object.
        /// </summary>
        private ICommand _cmdGenerate_Command;
        private ICommand _cmdClose_Command;


        /// <summary>
        ///     Property declaration for MMLBUText1_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.STATESPEC",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.InputCase
                });

        /// <summary>
        ///     Property declaration for txtCID2_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration txtCID2_var1_Property =
            CxvPropertyDeclaration.Register("txtCID2_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CIDS.#1",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.InputCase
                });

        /// <summary>
        ///     Property declaration for txtCID1_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration txtCID1_var1_Property =
            CxvPropertyDeclaration.Register("txtCID1_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CIDS.#0",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.InputCase
                });

        /// <summary>
        ///     Property declaration for cboPropMethod_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPropMethod_var1_Property =
            CxvPropertyDeclaration.Register("cboPropMethod_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.EnumInt,
                    DataPath = "@main.Input.OPSETNAME"
                });

        /// <summary>
        ///     Property declaration for cboHenry_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHenry_var1_Property =
            CxvPropertyDeclaration.Register("cboHenry_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.EnumInt,
                    DataPath = "@main.Input.HENRY_COMPS"
                });

        /// <summary>
        ///     Property declaration for cboChemistry_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChemistry_var1_Property =
            CxvPropertyDeclaration.Register("cboChemistry_var1", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.EnumInt,
                    DataPath = "@main.Input.CHEMISTRY"
                });

        /// <summary>
        ///     Main cmdGenerateCommand command view model
        /// </summary>
        public ICommand cmdGenerate_Command
        {
            get
            {
                // The first read builds the command and later reads return the cached one; there
                // is no locking, so the getter is meant for use on the UI thread.
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command =
                        new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
                }

                return _cmdGenerate_Command;
            }
        }

        /// <summary>
        ///     Main cmdCloseCommand command view model
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                // Same lazy pattern as the Generate command, backed by _cmdClose_Command.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command =
                        new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        /// <summary>
        ///     Read only property wrapper for MMLBUText1_var1
        /// </summary>
        public object MMLBUText1_var1
        {
            // Read-only at the data level too, because its declaration sets IsReadOnly and binds
            // to STATESPEC.
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for txtCID2_var1
        /// </summary>
        public object txtCID2_var1
        {
            // Reads CIDS.#1, the second entry of the component list, while txtCID1_var1 reads #0,
            // the first.
            get { return GetValue(txtCID2_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for txtCID1_var1
        /// </summary>
        public object txtCID1_var1
        {
            get { return GetValue(txtCID1_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for cboPropMethod_var1
        /// </summary>
        public object cboPropMethod_var1
        {
            // Exposed as EnumInt, so the combo works with an integer while the data lives at
            // OPSETNAME; the Generate enable test also watches this path.
            get { return GetValue(cboPropMethod_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for cboHenry_var1
        /// </summary>
        public object cboHenry_var1
        {
            get { return GetValue(cboHenry_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for cboChemistry_var1
        /// </summary>
        public object cboChemistry_var1
        {
            get { return GetValue(cboChemistry_var1_Property); }
        }

        /// <summary>
        /// Treats GENERATE as a two-state flag and toggles it rather than always setting it.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            // ValueToInt32 returns a nullable int, so an absent value arrives as null and is
            // handled by the else branch.
            int? i = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.GENERATE", "value"));
            // Only an exact 1 is reset to 0. Null, 0 or any other number, for example 2, is set to
            // 1, so repeated presses give 1, 0, 1.
            if (i != null && i.HasValue && i.Value == 1)
            {
                ExpandDataPathAndSet("@main.Input.GENERATE", "value", 0);
            }
            else
            {
                ExpandDataPathAndSet("@main.Input.GENERATE", "value", 1);
            }

            // Runs after either branch, so each press writes the flag exactly once and then
            // dismisses the form.
            CloseForm();
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            // Closes without touching GENERATE or any other data path.
            CloseForm();
        }

        /// <summary>
        ///     Property declaration for cmdGenerate_Enable
        /// </summary>
        public static CxvPropertyDeclaration cmdGenerate_Enable_Property =
            CxvPropertyDeclaration.Register("cmdGenerate_Enable", typeof(MMDataMixt_Inp_DGen_ViewModel),
                new CxvLogicalProperty
                {
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            // The only test compares OPSETNAME with an empty string using NotSame,
                            // so Generate's enabled state follows whether a property method value
                            // is present.
                            DataPath = "@main.Input.OPSETNAME", Operator = CxvLogicalOperator.NotSame, Value = ""
                        }
                    },
                    Value = true
                });

        /// <summary>
        ///     Read only property wrapper for cmdGenerate_Enable
        /// </summary>
        public object cmdGenerate_Enable
        {
            // Object-typed like the other wrappers; it returns whatever the framework evaluates
            // for the logical declaration above.
            get { return GetValue(cmdGenerate_Enable_Property); }
        }
    }
}
