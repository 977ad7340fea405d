using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// View model for the pairwise interaction page: exposes component names, molar volumes and
    /// energy parameters as bound properties, and on OK runs the data bank lookup and stamps the
    /// temperature unit label.
    /// </summary>
    public class MMParam_Bi_Cor_WIL_ViewModel : MMTabPageViewModel
    {
        #region Commands

        #region cmdOK_Command

        /// <summary>
        /// Created lazily on first read so the view binds to one command instance for the lifetime
        /// of the page.
        /// </summary>
        private System.Windows.Input.ICommand _cmdOK_Command;

        public System.Windows.Input.ICommand cmdOK_Command
        {
            get
            {
                if (_cmdOK_Command == null)
                {
                    _cmdOK_Command = new CxvDelegateCommand<object>(this.cmdOK_CommandExecute);
                }
                return _cmdOK_Command;
            }
        }

        #endregion // cmdOK_Command

        #region cmdCancel_Command

        /// <summary>
        /// Same lazy creation as the OK command; the getter returns the same instance on every
        /// read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdCancel_Command;

        public System.Windows.Input.ICommand cmdCancel_Command
        {
            get
            {
                if (_cmdCancel_Command == null)
                {
                    _cmdCancel_Command = new CxvDelegateCommand<object>(this.cmdCancel_CommandExecute);
                }
                return _cmdCancel_Command;
            }
        }

        #endregion // cmdCancel_Command

        #endregion // Commands

        #region Properties

        #region frmDechemaDB_paramname

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration frmDechemaDB_paramname_Property = CxvPropertyDeclaration.Register("frmDechemaDB_paramname", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvParameterProperty{ Parameter = "paramname" });

        /// <summary>
        /// Parameter-backed value: reads the form parameter "paramname" rather than a data path, so
        /// it has no value until that parameter is set.
        /// </summary>
        public object frmDechemaDB_paramname
        {
            get
            {
                return GetValue(frmDechemaDB_paramname_Property);
            }
        }

        #endregion // frmDechemaDB_paramname

        #region compi_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration compi_var_Property = CxvPropertyDeclaration.Register("compi_var", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvParameterProperty{ Parameter = "compi" });

        public object compi_var
        {
            get
            {
                return GetValue(compi_var_Property);
            }
        }

        #endregion // compi_var

        #region compj_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration compj_var_Property = CxvPropertyDeclaration.Register("compj_var", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvParameterProperty{ Parameter = "compj" });

        /// <summary>
        /// Reads the form parameter "compj", which OnUpdateData fills from the component J field on
        /// the first update only.
        /// </summary>
        public object compj_var
        {
            get
            {
                return GetValue(compj_var_Property);
            }
        }

        #endregion // compj_var

        #region lbtuComponentj_componentj

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuComponentj_componentj_Property = CxvPropertyDeclaration.Register("lbtuComponentj_componentj", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ ExposeAs=CxvVariableTypeCode.Mixed,DataPath="@main.Input.VAL1.@choice.@z.#0",DisplayedCase = CxsDisplayedCase.StreamClass});

        public object lbtuComponentj_componentj
        {
            get
            {
                return GetValue(lbtuComponentj_componentj_Property);
            }
        }

        #endregion // lbtuComponentj_componentj

        #region lbtuComponentI_var1

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuComponentI_var1_Property = CxvPropertyDeclaration.Register("lbtuComponentI_var1", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ ExposeAs=CxvVariableTypeCode.Mixed, DataPath ="@main.Input.VAL1.@choice.@z",DisplayedCase = CxsDisplayedCase.StreamClass});

        /// <summary>
        /// Bound without an element index, so it exposes the whole VAL1 node under the current
        /// choice; OnUpdateData casts it to CxvVariableData and reads its Value.
        /// </summary>
        public object lbtuComponentI_var1
        {
            get
            {
                return GetValue(lbtuComponentI_var1_Property);
            }
        }

        #endregion // lbtuComponentI_var1

        #region MMLBUText3_vj

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_vj_Property = CxvPropertyDeclaration.Register("MMLBUText3_vj", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ DataPath ="@main.Input.VJ.@choice.@z.#0"});

        /// <summary>
        /// First element of the VJ node under the current choice; shown with a cc/mol label in the
        /// view.
        /// </summary>
        public object MMLBUText3_vj
        {
            get
            {
                return GetValue(MMLBUText3_vj_Property);
            }
        }

        #endregion // MMLBUText3_vj

        #region MMLBUText2_vi

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_vi_Property = CxvPropertyDeclaration.Register("MMLBUText2_vi", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ DataPath ="@main.Input.VI.@choice.@z.#0"});

        /// <summary>
        /// First element of the VI node under the current choice; shown with a cc/mol label in the
        /// view.
        /// </summary>
        public object MMLBUText2_vi
        {
            get
            {
                return GetValue(MMLBUText2_vi_Property);
            }
        }

        #endregion // MMLBUText2_vi

        #region MMLBUText1_aji

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_aji_Property = CxvPropertyDeclaration.Register("MMLBUText1_aji", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ DataPath ="@main.Input.VALJ.@choice.@z.#0"});

        /// <summary>
        /// Despite the name, this reads the VALJ node, and the view shows it with a cal/mol label.
        /// </summary>
        public object MMLBUText1_aji
        {
            get
            {
                return GetValue(MMLBUText1_aji_Property);
            }
        }

        #endregion // MMLBUText1_aji

        #region lbtuaij_aij

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuaij_aij_Property = CxvPropertyDeclaration.Register("lbtuaij_aij", typeof(MMParam_Bi_Cor_WIL_ViewModel), 
            new CxvVariableProperty{ DataPath ="@main.Input.VALI.@choice.@z.#0"});

        /// <summary>
        /// Reads the VALI node, paired with VALJ above; the view shows it with a cal/mol label.
        /// </summary>
        public object lbtuaij_aij
        {
            get
            {
                return GetValue(lbtuaij_aij_Property);
            }
        }

        #endregion // lbtuaij_aij

        #endregion // Properties

        #region Command Actions

        #region cmdOK_Command

        /// <summary>
        /// Order matters: the lookup runs first, the view is refreshed, the unit label is written
        /// under the current choice, and only then does the form close.
        /// </summary>
        void cmdOK_CommandExecute(object parameter)
        {
            // 获取 ComponentI 和 ComponentJ 的组分名称
            string componentI = CxsConverter.ValueToString(this.ResolveParameter("y"));
            // Component J is expected as a one-character prefix followed by a number; for example
            // "C12" gives id 12.
            string componentJ = CxsConverter.ValueToString(this.ResolveParameter("z"));

            // Zero stands for "no component J" when the parameter is empty; the lookup still runs
            // with that id.
            int componentJId = 0;
            if (!string.IsNullOrEmpty(componentJ))
            {
                // int.Parse throws on a non-numeric tail and Substring throws on a one-character
                // value, so any other format aborts the OK action before the form closes.
                componentJId = int.Parse(componentJ.Substring(1));
            }

            // A return of zero from SMDechema is treated as failure; the error box is shown but
            // the rest of the OK steps still run.
            if (this.SMDechema(componentJId, 3, componentI) == 0)
            {
                // 提示错误
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message41,
                    MsgBoxImage = MessageBoxImage.Hand,
                    MsgBoxButton = MessageBoxButton.OK,
                    Title = Resources.MsgBox_Title_Error
                });
            }

            // 更新所有视图
            this.UpdateAll();

            // 设置温度单位标签
            string choice = CxsConverter.ValueToString(this.ResolveParameter("choice"));
            // The unit label path is built from the current choice, so it always writes "K" for
            // whichever choice is active.
            this.ExpandDataPathAndSet("@main.Input.TUNITLABEL." + choice, "value", "K");

            // The form closes whether or not the lookup succeeded.
            this.CloseForm();
        }


        #endregion // cmdOK_Command

        #region cmdCancel_Command

        /// <summary>
        /// Closes without the lookup or the unit label write, so nothing from this page is
        /// committed here.
        /// </summary>
        void cmdCancel_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        #endregion // cmdCancel_Command

        #endregion // Command Actions

        #region UpdateViewModel Method

        /// <summary>
        /// Method to update the view model from the MM
        /// </summary>
        protected override void OnUpdateData()
        {
            // Copies the component fields into the "compi" and "compj" parameters once only; later
            // updates leave them as they are.
            if (IsInitialUpdate)
            {
                // Both casts assume the bound values are CxvVariableData; if either is not, the
                // as-cast yields null and reading Value throws.
                CxvVariableData varCompI = lbtuComponentI_var1 as CxvVariableData;
                var varCompJ = lbtuComponentj_componentj as CxvVariableData;
                ResolveUpdateParameter("compi", varCompI.Value);
                ResolveUpdateParameter("compj", varCompJ.Value);
            }
            // Runs after the parameters are set so the base refresh sees the new component values.
            base.OnUpdateData();
        }

        #endregion // UpdateViewModel Method

    }

    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Cor_WIL")]
    public partial class MMParam_Bi_Cor_WIL : MMTabPage
    {
        /// <summary>
        /// The view model type must be set before InitializeComponent so the bindings resolve
        /// against it.
        /// </summary>
        public MMParam_Bi_Cor_WIL()
        {
            this.ViewModelType = typeof(MMParam_Bi_Cor_WIL_ViewModel);
            InitializeComponent();
        }

    }
}
