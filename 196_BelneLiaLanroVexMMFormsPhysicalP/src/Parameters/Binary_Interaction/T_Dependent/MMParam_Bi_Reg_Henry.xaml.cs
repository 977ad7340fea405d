using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// View model for the solubility fit results page: all thirteen labels are filled once from the
    /// "RegInfo" parameter on the first update.
    /// </summary>
    public class MMParam_Bi_Reg_Henry_ViewModel : MMTabPageViewModel
    {


        #region Properties.

        #region label1_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label1_var_Property = CxvPropertyDeclaration.Register("label1_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel1" });

        /// <summary>
        /// Each labelN_var reads form parameter "ParamLabelN", filled by OnUpdateData; it has no
        /// value if RegInfo was missing or of another type.
        /// </summary>
        public object label1_var
        {
            get
            {
                return GetValue(label1_var_Property);
            }
        }

        #endregion // label1_var

        #region label2_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label2_var_Property = CxvPropertyDeclaration.Register("label2_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel2" });

        public object label2_var
        {
            get
            {
                return GetValue(label2_var_Property);
            }
        }

        #endregion // label2_var

        #region label3_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label3_var_Property = CxvPropertyDeclaration.Register("label3_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel3" });

        public object label3_var
        {
            get
            {
                return GetValue(label3_var_Property);
            }
        }

        #endregion // label3_var

        #region label4_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label4_var_Property = CxvPropertyDeclaration.Register("label4_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel4" });

        public object label4_var
        {
            get
            {
                return GetValue(label4_var_Property);
            }
        }

        #endregion // label4_var

        #region label5_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label5_var_Property = CxvPropertyDeclaration.Register("label5_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel5" });

        public object label5_var
        {
            get
            {
                return GetValue(label5_var_Property);
            }
        }

        #endregion // label5_var

        #region label6_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label6_var_Property = CxvPropertyDeclaration.Register("label6_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel6" });

        public object label6_var
        {
            get
            {
                return GetValue(label6_var_Property);
            }
        }

        #endregion // label6_var

        #region label7_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label7_var_Property = CxvPropertyDeclaration.Register("label7_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel7" });

        public object label7_var
        {
            get
            {
                return GetValue(label7_var_Property);
            }
        }

        #endregion // label7_var

        #region label8_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label8_var_Property = CxvPropertyDeclaration.Register("label8_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel8" });

        public object label8_var
        {
            get
            {
                return GetValue(label8_var_Property);
            }
        }

        #endregion // label8_var

        #region label9_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label9_var_Property = CxvPropertyDeclaration.Register("label9_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel9" });

        public object label9_var
        {
            get
            {
                return GetValue(label9_var_Property);
            }
        }

        #endregion // label9_var

        #region label10_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label10_var_Property = CxvPropertyDeclaration.Register("label10_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel10" });

        public object label10_var
        {
            get
            {
                return GetValue(label10_var_Property);
            }
        }

        #endregion // label10_var

        #region label11_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label11_var_Property = CxvPropertyDeclaration.Register("label11_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel11" });

        public object label11_var
        {
            get
            {
                return GetValue(label11_var_Property);
            }
        }

        #endregion // label11_var

        #region label12_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label12_var_Property = CxvPropertyDeclaration.Register("label12_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel12" });

        public object label12_var
        {
            get
            {
                return GetValue(label12_var_Property);
            }
        }

        #endregion // label12_var

        #region label13_var

        /// <summary>
        /// Declaration of property.
        /// This is a read-only property.
        /// To enable setting a value to the property instead of binding, 
        /// change the type of this property to CxvNullableProperty (or CxvNotNullableProperty for not-nullable value).
        /// </summary>
        public static readonly CxvPropertyDeclaration label13_var_Property = CxvPropertyDeclaration.Register("label13_var", typeof(MMParam_Bi_Reg_Henry_ViewModel), 
            new CxvParameterProperty { Parameter = "ParamLabel13" });

        public object label13_var
        {
            get
            {
                return GetValue(label13_var_Property);
            }
        }

        #endregion // label13_var

        #endregion // Properties


        #region UpdateViewModel Method

        /// <summary>
        /// Method to update the view model from the MM
        /// </summary>
        protected override void OnUpdateData()
        {
            // Labels are set on the first update only; later refreshes keep the values from that
            // pass.
            if (IsInitialUpdate)
            {
                RegInfoData regInfo = null;
                // RegInfo may arrive either as a parsed object or as its text form; any other
                // type, or null, leaves every label unset.
                object obj = ResolveParameter("RegInfo");
                if (obj is RegInfoData)
                {
                    regInfo = obj as RegInfoData;
                }
                else if (obj is string)
                {
                    // A blank string parses to no fields, and every field then reads as an empty
                    // string.
                    regInfo = new RegInfoData();
                    regInfo.TryParse(obj as string);
                }
                if (regInfo != null)
                {
                    ResolveUpdateParameter("ParamLabel1", regInfo.dbank);
                    ResolveUpdateParameter("ParamLabel2", regInfo.parameter);
                    // Trim is called on compi, compj and CompBasis, so any of them being null
                    // throws here.
                    ResolveUpdateParameter("ParamLabel3", regInfo.compi.Trim() + ", " + regInfo.compj.Trim());
                    ResolveUpdateParameter("ParamLabel4", regInfo.tLimits);
                    ResolveUpdateParameter("ParamLabel5", regInfo.pLimits);
                    // Basis is shown in parentheses, for example "MOLE" becomes "(MOLE)".
                    ResolveUpdateParameter("ParamLabel6", "(" + regInfo.CompBasis.Trim() + ")");
                    ResolveUpdateParameter("ParamLabel7", regInfo.henryDeviation);
                    ResolveUpdateParameter("ParamLabel8", regInfo.sigma);
                    // The deviation text is split on runs of two spaces, dropping empties; for
                    // example "a  b    c  d" gives four parts, a, b, c and d.
                    string[] devSplits = regInfo.henryDeviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    // Indexes 0 to 3 need at least four parts; missing parts are left without a
                    // value.
                    if (devSplits.Length < 4)
                        Array.Resize(ref devSplits, 4);
                    ResolveUpdateParameter("ParamLabel9", devSplits[0]);
                    ResolveUpdateParameter("ParamLabel10", devSplits[1]);
                    ResolveUpdateParameter("ParamLabel11", devSplits[2]);
                    ResolveUpdateParameter("ParamLabel12", devSplits[3]);
                    // Set after the deviation parts.
                    ResolveUpdateParameter("ParamLabel13", regInfo.xLimits);
                }
            }
            // Runs after the labels are set so the base refresh shows the new values.
            base.OnUpdateData();
        }

        #endregion // UpdateViewModel Method

    }

    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Reg_Henry")]
    public partial class MMParam_Bi_Reg_Henry : MMTabPage
    {
        /// <summary>
        /// The view model type must be set before InitializeComponent so the bindings resolve
        /// against it.
        /// </summary>
        public MMParam_Bi_Reg_Henry()
        {
            this.ViewModelType = typeof(MMParam_Bi_Reg_Henry_ViewModel);
            InitializeComponent();
        }

    }
}
