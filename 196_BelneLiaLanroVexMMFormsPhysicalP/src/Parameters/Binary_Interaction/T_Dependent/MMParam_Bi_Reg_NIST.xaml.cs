/*
 * Displays a read-only regression record with temperature, pressure and composition limits, a
 * table of deviation values and a list of citations. On the first data update, the view model
 * reads the "RegInfo" parameter, either as a RegInfoData object or as a string parsed into one. It
 * writes nine fields to parameters ParamLabel1 to ParamLabel9, which its labelN_var properties are
 * declared to read. It also fills two lists: adDataGridSource with rows of up to five deviation
 * entries, and citationGridSource with one string per citation.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// Lógica de interacción para MMParam_Bi_Reg_NIST.xaml
    /// </summary>
    public partial class MMParam_Bi_Reg_NIST : MMTabPage
    {
    }

    public class MMParam_Bi_Reg_NIST_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each of the nine declarations pairs a getter-only property with the ParamLabel parameter
        /// of the same number, whose value is written in OnUpdateData.
        /// </summary>
        public static readonly CxvPropertyDeclaration label1_var_Property = CxvPropertyDeclaration.Register(nameof(label1_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel1" });
        public object label1_var { get { return GetValue(label1_var_Property); } }

        public static readonly CxvPropertyDeclaration label2_var_Property = CxvPropertyDeclaration.Register(nameof(label2_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel2" });
        public object label2_var { get { return GetValue(label2_var_Property); } }

        public static readonly CxvPropertyDeclaration label3_var_Property = CxvPropertyDeclaration.Register(nameof(label3_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel3" });
        public object label3_var { get { return GetValue(label3_var_Property); } }

        public static readonly CxvPropertyDeclaration label4_var_Property = CxvPropertyDeclaration.Register(nameof(label4_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel4" });
        public object label4_var { get { return GetValue(label4_var_Property); } }

        public static readonly CxvPropertyDeclaration label5_var_Property = CxvPropertyDeclaration.Register(nameof(label5_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel5" });
        public object label5_var { get { return GetValue(label5_var_Property); } }

        public static readonly CxvPropertyDeclaration label6_var_Property = CxvPropertyDeclaration.Register(nameof(label6_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel6" });
        public object label6_var { get { return GetValue(label6_var_Property); } }

        public static readonly CxvPropertyDeclaration label7_var_Property = CxvPropertyDeclaration.Register(nameof(label7_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel7" });
        public object label7_var { get { return GetValue(label7_var_Property); } }

        public static readonly CxvPropertyDeclaration label8_var_Property = CxvPropertyDeclaration.Register(nameof(label8_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel8" });
        public object label8_var { get { return GetValue(label8_var_Property); } }

        public static readonly CxvPropertyDeclaration label9_var_Property = CxvPropertyDeclaration.Register(nameof(label9_var), typeof(MMParam_Bi_Reg_NIST_ViewModel), new CxvParameterProperty() { Parameter = "ParamLabel9" });
        public object label9_var { get { return GetValue(label9_var_Property); } }

        /// <summary>
        /// Row source for the deviation table, where each inner list is one row of at most five
        /// strings. This class only appends to it, and only during the initial update.
        /// </summary>
        private List<List<string>> _adDataGridSource = new List<List<string>>();
        public List<List<string>> adDataGridSource { get { return _adDataGridSource; } }

        /// <summary>
        /// Citation entries, one string per piece of the split sCitation text, filled in the same
        /// pass as the deviation rows.
        /// </summary>
        private List<string> _citationGridSource = new List<string>();
        public List<string> citationGridSource { get { return _citationGridSource; } }

        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                RegInfoData regInfoData = null;

                // A RegInfo value that is neither a RegInfoData nor a string leaves regInfoData
                // null, so no label is written and both lists stay empty.
                object obj = ResolveParameter("RegInfo");
                if (obj is RegInfoData)
                {
                    regInfoData = (RegInfoData)obj;
                }
                else if (obj is string)
                {
                    regInfoData = new RegInfoData();
                    regInfoData.TryParse((string)obj);
                }

                if (regInfoData != null)
                {
                    ResolveUpdateParameter("ParamLabel1", regInfoData.dbank);
                    ResolveUpdateParameter("ParamLabel2", regInfoData.parameter);
                    ResolveUpdateParameter("ParamLabel3", regInfoData.compi.Trim() + ", " + regInfoData.compj.Trim());

                    ResolveUpdateParameter("ParamLabel4", regInfoData.tLimits);
                    ResolveUpdateParameter("ParamLabel5", regInfoData.pLimits);
                    // Unlike the LLE page, the composition basis is passed without surrounding
                    // parentheses.
                    ResolveUpdateParameter("ParamLabel6", regInfoData.CompBasis);
                    ResolveUpdateParameter("ParamLabel7", regInfoData.xLimits);
                    ResolveUpdateParameter("ParamLabel8", regInfoData.sigma);

                    // Runs of two or more spaces separate entries, and empty pieces are discarded,
                    // so single spaces remain inside an entry.
                    String[] strArray = regInfoData.xTDeviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    int x = strArray.Length;
                    // Chunks the entries into rows of five. With 12 entries, i takes the values 0,
                    // 5 and 10, giving rows of 5, 5 and 2 strings; the bound i + j < x ends the
                    // last row at the array end.
                    for (int i = 0; i < x; i += 5)
                    {
                        List<string> row = new List<string>();
                        for (int j = 0; j < 5 && i + j < x; j++)
                        {
                            row.Add(strArray[i + j]);
                        }
                        adDataGridSource.Add(row);
                    }

                    // Citations use the same double-space separator, and each remaining non-empty
                    // piece becomes one citation entry.
                    strArray = regInfoData.sCitation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String str in strArray)
                    {
                        if (!string.IsNullOrEmpty(str))
                            citationGridSource.Add(str);
                    }
                }
            }

            // The base class update runs on every call, after the initial fill when there is one.
            base.OnUpdateData();
        }

    }
}
