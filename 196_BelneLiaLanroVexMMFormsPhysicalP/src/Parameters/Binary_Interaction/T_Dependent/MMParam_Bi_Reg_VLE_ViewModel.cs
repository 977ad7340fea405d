/*
 * Turns one regression-info record into twenty read-only display values for a tab page. Each value
 * is registered against a parameter named ParamLabel1 to ParamLabel20, and its accessor only reads
 * it back. On the first update, OnUpdateData resolves the "RegInfo" parameter, which may be a
 * RegInfoData object or a string that is parsed into one. It then writes the record's fields to
 * those label parameters. Each of its three deviation strings is cut into four slots on the way.
 * The parameter names are the only link between the declarations and the update code.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// Holds no fields of its own; every value lives behind a registered CXV property and is read
    /// through GetValue.
    /// </summary>
    public class MMParam_Bi_Reg_VLE_ViewModel : MMTabPageViewModel
    {
        #region CXV Properties

        /// <summary>
        /// Each declaration pairs a public property name with the parameter name that OnUpdateData
        /// writes to. Renaming either the ParamLabelN string here or in OnUpdateData breaks that
        /// link for the label.
        /// </summary>
        public static readonly CxvPropertyDeclaration label1_var_Property =
            CxvPropertyDeclaration.Register("label1_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel1" });
        public static readonly CxvPropertyDeclaration label2_var_Property =
            CxvPropertyDeclaration.Register("label2_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel2" });
        public static readonly CxvPropertyDeclaration label3_var_Property =
            CxvPropertyDeclaration.Register("label3_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel3" });
        public static readonly CxvPropertyDeclaration label4_var_Property =
            CxvPropertyDeclaration.Register("label4_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel4" });
        public static readonly CxvPropertyDeclaration label5_var_Property =
            CxvPropertyDeclaration.Register("label5_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel5" });
        public static readonly CxvPropertyDeclaration label6_var_Property =
            CxvPropertyDeclaration.Register("label6_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel6" });
        public static readonly CxvPropertyDeclaration label7_var_Property =
            CxvPropertyDeclaration.Register("label7_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel7" });
        public static readonly CxvPropertyDeclaration label8_var_Property =
            CxvPropertyDeclaration.Register("label8_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel8" });
        public static readonly CxvPropertyDeclaration label9_var_Property =
            CxvPropertyDeclaration.Register("label9_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel9" });
        public static readonly CxvPropertyDeclaration label10_var_Property =
            CxvPropertyDeclaration.Register("label10_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel10" });
        public static readonly CxvPropertyDeclaration label11_var_Property =
            CxvPropertyDeclaration.Register("label11_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel11" });
        public static readonly CxvPropertyDeclaration label12_var_Property =
            CxvPropertyDeclaration.Register("label12_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel12" });
        public static readonly CxvPropertyDeclaration label13_var_Property =
            CxvPropertyDeclaration.Register("label13_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel13" });
        public static readonly CxvPropertyDeclaration label14_var_Property =
            CxvPropertyDeclaration.Register("label14_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel14" });
        public static readonly CxvPropertyDeclaration label15_var_Property =
            CxvPropertyDeclaration.Register("label15_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel15" });
        public static readonly CxvPropertyDeclaration label16_var_Property =
            CxvPropertyDeclaration.Register("label16_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel16" });
        public static readonly CxvPropertyDeclaration label17_var_Property =
            CxvPropertyDeclaration.Register("label17_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel17" });
        public static readonly CxvPropertyDeclaration label18_var_Property =
            CxvPropertyDeclaration.Register("label18_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel18" });
        public static readonly CxvPropertyDeclaration label19_var_Property =
            CxvPropertyDeclaration.Register("label19_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel19" });
        /// <summary>
        /// ParamLabel20 is the last slot. It receives the fourth composition deviation field, which
        /// is null when xDeviation yields fewer than four entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration label20_var_Property =
            CxvPropertyDeclaration.Register("label20_var", typeof(MMParam_Bi_Reg_VLE_ViewModel), new CxvParameterProperty { Parameter = "ParamLabel20" });

        #endregion

        #region CXV Accessors

        /// <summary>
        /// Accessors have no setters. Values change only through the parameters written in
        /// OnUpdateData. They are typed object because a slot can hold a string or null.
        /// </summary>
        public object label1_var
        {
            get { return GetValue(label1_var_Property); }
        }
        public object label2_var
        {
            get { return GetValue(label2_var_Property); }
        }
        public object label3_var
        {
            get { return GetValue(label3_var_Property); }
        }
        public object label4_var
        {
            get { return GetValue(label4_var_Property); }
        }
        public object label5_var
        {
            get { return GetValue(label5_var_Property); }
        }
        public object label6_var
        {
            get { return GetValue(label6_var_Property); }
        }
        public object label7_var
        {
            get { return GetValue(label7_var_Property); }
        }
        public object label8_var
        {
            get { return GetValue(label8_var_Property); }
        }
        public object label9_var
        {
            get { return GetValue(label9_var_Property); }
        }
        public object label10_var
        {
            get { return GetValue(label10_var_Property); }
        }
        public object label11_var
        {
            get { return GetValue(label11_var_Property); }
        }
        public object label12_var
        {
            get { return GetValue(label12_var_Property); }
        }
        public object label13_var
        {
            get { return GetValue(label13_var_Property); }
        }
        public object label14_var
        {
            get { return GetValue(label14_var_Property); }
        }
        public object label15_var
        {
            get { return GetValue(label15_var_Property); }
        }
        public object label16_var
        {
            get { return GetValue(label16_var_Property); }
        }
        public object label17_var
        {
            get { return GetValue(label17_var_Property); }
        }
        public object label18_var
        {
            get { return GetValue(label18_var_Property); }
        }
        public object label19_var
        {
            get { return GetValue(label19_var_Property); }
        }
        public object label20_var
        {
            get { return GetValue(label20_var_Property); }
        }

        #endregion

        #region UpdateData

        /// <summary>
        /// Fills the labels once, then always defers to the base update. Later calls write nothing
        /// here, so the labels keep what the first update put in them.
        /// </summary>
        protected override void OnUpdateData()
        {
            // IsInitialUpdate gates the work, so a changed "RegInfo" after the first update is not
            // shown again by this method.
            if (IsInitialUpdate)
            {
                RegInfoData data = null;

                // The parameter is tried as a RegInfoData object first and as a string second. A
                // null value, or any other type, leaves data null, and no label is written.
                object regInfoParam = ResolveParameter("RegInfo");
                RegInfoData castRegInfo = regInfoParam as RegInfoData;
                if (castRegInfo != null) // Object
                {
                    data = castRegInfo;
                }
                else
                {
                    string castRegInfoString = regInfoParam as string;
                    if (castRegInfoString != null) // String
                    {
                        data = new RegInfoData();
                        // A string value is parsed into a fresh RegInfoData, with null passed as
                        // the second argument. The labels then show whatever fields that instance
                        // holds afterwards.
                        data.TryParse(castRegInfoString, null);
                    }
                }

                if (data != null)
                {     
                    // Dump the data to the controls
                    ResolveUpdateParameter("ParamLabel1", data.dbank);
                    // ParamLabel1, ParamLabel2 and ParamLabel4 to ParamLabel8 receive record
                    // fields unchanged. Only ParamLabel3 and the deviation slots are derived.
                    ResolveUpdateParameter("ParamLabel2", data.parameter);
                    // Joins the two component names after trimming each. For example, compi "A  "
                    // and compj " B" give "A, B".
                    ResolveUpdateParameter("ParamLabel3", data.compi.Trim() + ", " + data.compj.Trim());
                    ResolveUpdateParameter("ParamLabel4", data.tLimits);
                    ResolveUpdateParameter("ParamLabel5", data.pLimits);
                    ResolveUpdateParameter("ParamLabel6", data.CompBasis);
                    ResolveUpdateParameter("ParamLabel7", data.xLimits);
                    ResolveUpdateParameter("ParamLabel8", data.sigma);

                    //get temperature related data, separate by space and show them in labels
                    string[] temp = data.tDeviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    // Missing fields are left without a value, and any fields after the fourth are
                    // ignored.
                    if (temp.Length < 4) Array.Resize(ref temp, 4);
                    // The split uses a two-space separator. For example, "0.5  1.2  0.8" gives
                    // three entries, and the resize adds a null fourth, so ParamLabel12 gets null.
                    // A single space does not split, so "1 2" stays one entry. A run of three
                    // spaces leaves one space at the start of the next entry: "x   y" gives "x"
                    // and " y".
                    ResolveUpdateParameter("ParamLabel9", temp[0]);
                    ResolveUpdateParameter("ParamLabel10", temp[1]);
                    ResolveUpdateParameter("ParamLabel11", temp[2]);
                    ResolveUpdateParameter("ParamLabel12", temp[3]);

                    //get pressure related data, separate by space and show them in labels
                    temp = data.pDeviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    // The same padding rule applies. A pDeviation with two fields fills
                    // ParamLabel13 and ParamLabel14, and ParamLabel15 and ParamLabel16 get null.
                    if (temp.Length < 4) Array.Resize(ref temp, 4);
                    // Pressure fields go to ParamLabel13 to ParamLabel16, in the order they appear
                    // in pDeviation.
                    ResolveUpdateParameter("ParamLabel13", temp[0]);
                    ResolveUpdateParameter("ParamLabel14", temp[1]);
                    ResolveUpdateParameter("ParamLabel15", temp[2]);
                    ResolveUpdateParameter("ParamLabel16", temp[3]);

                    //get composition related data, separate by space and show them in labels
                    temp = data.xDeviation.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                    // Composition deviations are padded and truncated to four in the same way as
                    // temperature and pressure.
                    if (temp.Length < 4) Array.Resize(ref temp, 4);
                    // Composition fields go to ParamLabel17 to ParamLabel20. Their order in
                    // xDeviation decides which label shows which field.
                    ResolveUpdateParameter("ParamLabel17", temp[0]);
                    ResolveUpdateParameter("ParamLabel18", temp[1]);
                    ResolveUpdateParameter("ParamLabel19", temp[2]);
                    ResolveUpdateParameter("ParamLabel20", temp[3]);
                }
            }

            // The base update runs on every call, initial or not, and after all label parameters
            // have been written.
            base.OnUpdateData();
        }

        #endregion

        /// <summary>
        /// Parameterless constructor. All property registration happens in the static field
        /// initializers above, not here.
        /// </summary>
        public MMParam_Bi_Reg_VLE_ViewModel() { }
    }
}
