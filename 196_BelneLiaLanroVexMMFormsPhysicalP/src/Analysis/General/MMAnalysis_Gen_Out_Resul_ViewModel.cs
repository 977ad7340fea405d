/*
 * Builds a nested grid of read-only values from the table found at "@main.Output.Prop
 * Data.PROPTAB". The outer vector takes its count and index "y" from the children of the table
 * node addressed by "#0". Each outer item holds an inner vector indexed "z" over the table's own
 * children. An inner item reads its value at @z.@y and its units at @z.#0. It also splits the id
 * of its @z entry into up to three header words.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    public class MMAnalysis_Gen_Out_Resul_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp", typeof(MMAnalysis_Gen_Out_Resul_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB"});
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Gen_Out_Resul_ViewModel), new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@PROPTABoutp.#0", UseChildId = true, Name = "y" }});
        
        public object PROPTABoutp { get{ return GetValue(PROPTABoutp_Property); } }
        public object grdResults_GridData { get{ return GetValue(grdResults_GridData_Property); } }

        /// <summary>
        /// One item per "y" index; it carries the inner vector, so "y" stays in scope for the inner
        /// items.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@PROPTABoutp", UseChildId = true, Name = "z" }});
            
            public object inner { get{ return GetValue(inner_Property); } }

        } // end of class

        /// <summary>
        /// One cell set for a (y, z) pair; both indexes come from the enclosing vectors.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Value for entry z at position y; both indexes are substituted into the path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@PROPTABoutp.@z.@y"});
            /// <summary>
            /// Units come from entry z at "#0", independent of y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText_units_Property = CxvPropertyDeclaration.Register("MMLBUText_units", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@PROPTABoutp.@z.#0"});
            public object MMTextBox4_var1 { get{ return GetValue(MMTextBox4_var1_Property); } }
            public object MMLBUText_units { get{ return GetValue(MMLBUText_units_Property); } }

            /// <summary>
            /// Each of these three properties rebuilds Headers on every read and wraps a single
            /// word as read-only manual data.
            /// </summary>
            public object MMTextBox0_var1 { get{ return new CxvManualVariableData { Value = Headers[0], IsReadOnly = true }; } }

            public object MMTextBox1_var1 { get{ return new CxvManualVariableData { Value = Headers[1], IsReadOnly = true }; } }

            public object MMTextBox2_var1 { get{ return new CxvManualVariableData { Value = Headers[2], IsReadOnly = true }; } }

            /// <summary>
            /// Splits the id of entry z on single spaces: "A B C D" gives ["A","B","C"], with extra
            /// words dropped; "A B" leaves headers[2] null.
            /// </summary>
            public string[] Headers
            {
                get
                {
                    // Slots stay null when the id is null or empty, so all three header cells then
                    // show no value.
                    string[] headers = new string[3];
                    // Reads the "id" attribute of the z-th child after expanding the path with the
                    // current indexes.
                    string str = CxsConverter.ValueToString(ExpandDataPathAndGet("@PROPTABoutp.@z", "id"));
                    if(!string.IsNullOrEmpty(str))
                    {
                        string[] resultWords = str.Split(' ');
                        if (resultWords != null)
                        {
                            if(resultWords.Length >= 3)
                            {
                                headers[2] = resultWords[2];
                            }
                            if(resultWords.Length >= 2)
                            {
                                headers[1] = resultWords[1];
                            }
                            if(resultWords.Length >= 1)
                            {
                                headers[0] = resultWords[0];
                            }        
                        }
                    }

                    return (headers);
                }
            }

        } // end of class

    } // end of class
}
