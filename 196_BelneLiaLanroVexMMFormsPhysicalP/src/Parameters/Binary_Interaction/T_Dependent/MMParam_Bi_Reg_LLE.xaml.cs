/*
 * Displays a fixed set of seventeen read-only text values that describe a binary regression record
 * for one component pair. The page constructor names its view model type. On the first data
 * update, the view model reads a "RegInfo" parameter, which may arrive either as a RegInfoData
 * object or as a string parsed into one. It writes that record's fields, some reformatted or split
 * apart, to parameters ParamLabel1 through ParamLabel17. Each labelN_var property is declared to
 * read back the parameter with the matching number.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// Lógica de interacción para MMParam_Bi_Reg_LLE.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMParam_Bi_Cor.MMParam_Bi_Reg_LLE")]
    public partial class MMParam_Bi_Reg_LLE : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set while
        /// the page's markup is being loaded.
        /// </summary>
        public MMParam_Bi_Reg_LLE()
        {
            ViewModelType = typeof(MMParam_Bi_Reg_LLE_ViewModel);
            InitializeComponent();
        }
    }

    public class MMParam_Bi_Reg_LLE_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration ties a getter-only property to one parameter name through
        /// CxvParameterProperty, so label1_var is declared to read whatever OnUpdateData writes
        /// under ParamLabel1. The same pattern continues through label17_var and ParamLabel17.
        /// </summary>
        public static readonly CxvPropertyDeclaration label1_var_Property = CxvPropertyDeclaration.Register(nameof(label1_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel1" });
        public object label1_var { get { return GetValue(label1_var_Property); } }

        public static readonly CxvPropertyDeclaration label2_var_Property = CxvPropertyDeclaration.Register(nameof(label2_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel2" });
        public object label2_var { get { return GetValue(label2_var_Property); } }

        public static readonly CxvPropertyDeclaration label3_var_Property = CxvPropertyDeclaration.Register(nameof(label3_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel3" });
        public object label3_var { get { return GetValue(label3_var_Property); } }

        public static readonly CxvPropertyDeclaration label4_var_Property = CxvPropertyDeclaration.Register(nameof(label4_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel4" });
        public object label4_var { get { return GetValue(label4_var_Property); } }

        public static readonly CxvPropertyDeclaration label5_var_Property = CxvPropertyDeclaration.Register(nameof(label5_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel5" });
        public object label5_var { get { return GetValue(label5_var_Property); } }

        public static readonly CxvPropertyDeclaration label6_var_Property = CxvPropertyDeclaration.Register(nameof(label6_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel6" });
        public object label6_var { get { return GetValue(label6_var_Property); } }

        public static readonly CxvPropertyDeclaration label7_var_Property = CxvPropertyDeclaration.Register(nameof(label7_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel7" });
        public object label7_var { get { return GetValue(label7_var_Property); } }

        public static readonly CxvPropertyDeclaration label8_var_Property = CxvPropertyDeclaration.Register(nameof(label8_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel8" });
        public object label8_var { get { return GetValue(label8_var_Property); } }

        public static readonly CxvPropertyDeclaration label9_var_Property = CxvPropertyDeclaration.Register(nameof(label9_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel9" });
        public object label9_var { get { return GetValue(label9_var_Property); } }

        public static readonly CxvPropertyDeclaration label10_var_Property = CxvPropertyDeclaration.Register(nameof(label10_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel10" });
        public object label10_var { get { return GetValue(label10_var_Property); } }

        public static readonly CxvPropertyDeclaration label11_var_Property = CxvPropertyDeclaration.Register(nameof(label11_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel11" });
        public object label11_var { get { return GetValue(label11_var_Property); } }

        public static readonly CxvPropertyDeclaration label12_var_Property = CxvPropertyDeclaration.Register(nameof(label12_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel12" });
        public object label12_var { get { return GetValue(label12_var_Property); } }

        public static readonly CxvPropertyDeclaration label13_var_Property = CxvPropertyDeclaration.Register(nameof(label13_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel13" });
        public object label13_var { get { return GetValue(label13_var_Property); } }

        public static readonly CxvPropertyDeclaration label14_var_Property = CxvPropertyDeclaration.Register(nameof(label14_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel14" });
        public object label14_var { get { return GetValue(label14_var_Property); } }

        public static readonly CxvPropertyDeclaration label15_var_Property = CxvPropertyDeclaration.Register(nameof(label15_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel15" });
        public object label15_var { get { return GetValue(label15_var_Property); } }

        public static readonly CxvPropertyDeclaration label16_var_Property = CxvPropertyDeclaration.Register(nameof(label16_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel16" });
        public object label16_var { get { return GetValue(label16_var_Property); } }

        public static readonly CxvPropertyDeclaration label17_var_Property = CxvPropertyDeclaration.Register(nameof(label17_var), typeof(MMParam_Bi_Reg_LLE_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel17" });
        public object label17_var { get { return GetValue(label17_var_Property); } }


        /// <summary>
        /// All the work happens on the initial update; on later calls IsInitialUpdate is false and
        /// the method does nothing, so the labels keep their first values.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // Stays null unless RegInfo is a RegInfoData or a string; any other value, null
                // included, means no label parameter is written.
                RegInfoData regInfoData = null;

                object obj = ResolveParameter("RegInfo");
                if (obj is RegInfoData)
                {
                    regInfoData = (RegInfoData)obj;
                }
                else if (obj is string)
                {
                    // A string form of RegInfo is turned into a new RegInfoData by TryParse before
                    // its fields are read below.
                    regInfoData = new RegInfoData();
                    regInfoData.TryParse((string)obj);
                }

                if (regInfoData != null)
                {
                    ResolveUpdateParameter("ParamLabel1", regInfoData.dbank);
                    ResolveUpdateParameter("ParamLabel2", regInfoData.parameter);
                    // Both component names are trimmed and joined with a comma and space, so "
                    // WATER " and "ETHANOL " give "WATER, ETHANOL".
                    ResolveUpdateParameter("ParamLabel3", regInfoData.compi.Trim() + ", " + regInfoData.compj.Trim());

                    // Labels 4 to 8 pass the limit strings and sigma through unchanged, except
                    // label 6, which wraps CompBasis in parentheses, so a basis of MOLE is shown
                    // as (MOLE).
                    ResolveUpdateParameter("ParamLabel4", regInfoData.tLimits);
                    ResolveUpdateParameter("ParamLabel5", regInfoData.x1Limits);
                    ResolveUpdateParameter("ParamLabel6", "(" + regInfoData.CompBasis + ")");
                    ResolveUpdateParameter("ParamLabel7", regInfoData.x2Limits);
                    ResolveUpdateParameter("ParamLabel8", regInfoData.sigma);

                    // Entries are separated by runs of two or more spaces, and RemoveEmptyEntries
                    // drops the empty pieces that longer runs leave. For example, "0.01  0.02
                    // 0.03" yields three entries, while a single space stays inside an entry.
                    String[] strArray = regInfoData.x1Deviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    // Array.Resize pads a short array with nulls so indexes 0 to 3 always exist.
                    // With only two entries, ParamLabel11 and ParamLabel12 receive null, and any
                    // entries past the fourth are not shown.
                    if (strArray.Length < 4) Array.Resize(ref strArray, 4);
                    ResolveUpdateParameter("ParamLabel9", strArray[0]);
                    ResolveUpdateParameter("ParamLabel10", strArray[1]);
                    ResolveUpdateParameter("ParamLabel11", strArray[2]);
                    ResolveUpdateParameter("ParamLabel12", strArray[3]);

                    // The x2 deviation string goes through the same split and padding into labels
                    // 13 to 16, reusing strArray. Label 17 repeats the parenthesized basis for
                    // this second block.
                    strArray = regInfoData.x2Deviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    if (strArray.Length < 4) Array.Resize(ref strArray, 4);
                    ResolveUpdateParameter("ParamLabel13", strArray[0]);
                    ResolveUpdateParameter("ParamLabel14", strArray[1]);
                    ResolveUpdateParameter("ParamLabel15", strArray[2]);
                    ResolveUpdateParameter("ParamLabel16", strArray[3]);
                    ResolveUpdateParameter("ParamLabel17", "(" + regInfoData.CompBasis + ")");
                }

                return;
            }
        }
    }
}
