/*
 * Exposes fifteen read-only values for the results tab. Each is a GetValue over a static
 * CxvPropertyDeclaration whose DataPath points into the Output branch of the main data tree.
 * START_STG4, STOP_STG4 and MAXSTAGE are shown in uppercase, while the DC area, length, width and
 * velocity entries, DIAM4 and FLOWPATH use the default case. Each property sits above the static
 * field it reads. Static field initializers all run before the type is first used, so this layout
 * does not change when a declaration becomes available.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Suffix numbers follow neither the order here nor the path order: 6 reads START_STG4, 5
        /// reads STOP_STG4, 4 reads MAXSTAGE, 1 reads DCAREA, 3 reads DCLENG1, 2 reads DCVELOC3 and
        /// 0 reads DIAM4.
        /// </summary>
        public object lbtuSCDUTYu_6_var1
        {
            get { return GetValue(lbtuSCDUTYu_6_var1_Property); }
        }

        /// <summary>
        /// Uppercase display case is set on exactly three declarations: this one, STOP_STG4 and
        /// MAXSTAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_6_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_6_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.START_STG4.@id", DisplayedCase = CxsDisplayedCase.Uppercase });

        public object lbtuSCDUTYu_5_var1
        {
            get { return GetValue(lbtuSCDUTYu_5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_5_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_5_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STOP_STG4.@id", DisplayedCase = CxsDisplayedCase.Uppercase });

        public object lbtuSCDUTYu_4_var1
        {
            get { return GetValue(lbtuSCDUTYu_4_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_4_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_4_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MAXSTAGE.@id", DisplayedCase = CxsDisplayedCase.Uppercase });

        public object lbtuSCDUTYu_1_var1
        {
            get { return GetValue(lbtuSCDUTYu_1_var1_Property); }
        }

        /// <summary>
        /// From here to the end no DisplayedCase is given, so these values keep the declaration's
        /// default.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_1_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCAREA.@id" });

        public object lbtuSCDUTYu_3_var1
        {
            get { return GetValue(lbtuSCDUTYu_3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_3_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_3_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCLENG1.@id" });

        public object lbtuSCDUTYu_2_var1
        {
            get { return GetValue(lbtuSCDUTYu_2_var1_Property); }
        }

        /// <summary>
        /// DCVELOC3 is the only velocity entry this page reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_2_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCVELOC3.@id" });

        public object lbtuSCDUTYu_0_var1
        {
            get { return GetValue(lbtuSCDUTYu_0_var1_Property); }
        }

        /// <summary>
        /// This page reads DIAM4, whereas the profile tab's base diameter property reads DIAM3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_0_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM4.@id" });

        /// <summary>
        /// Suffixes 8 to 15 read FLOWPATH, DCWIDTH1, DCWIDTH2, DCLENG2, DCWIDTH3, DCLENG3, DCLENG4
        /// and DCWIDTH4 in that order, so find a field by its path, not by its number.
        /// </summary>
        public object lbtuSCDUTYu_8_var1
        {
            get { return GetValue(lbtuSCDUTYu_8_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_8_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_8_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLOWPATH.@id" });

        public object lbtuSCDUTYu_9_var1
        {
            get { return GetValue(lbtuSCDUTYu_9_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_9_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_9_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCWIDTH1.@id" });

        public object lbtuSCDUTYu_10_var1
        {
            get { return GetValue(lbtuSCDUTYu_10_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_10_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_10_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCWIDTH2.@id" });

        public object lbtuSCDUTYu_11_var1
        {
            get { return GetValue(lbtuSCDUTYu_11_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_11_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_11_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCLENG2.@id" });

        public object lbtuSCDUTYu_12_var1
        {
            get { return GetValue(lbtuSCDUTYu_12_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_12_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_12_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCWIDTH3.@id" });

        public object lbtuSCDUTYu_13_var1
        {
            get { return GetValue(lbtuSCDUTYu_13_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_13_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_13_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCLENG3.@id" });

        public object lbtuSCDUTYu_14_var1
        {
            get { return GetValue(lbtuSCDUTYu_14_var1_Property); }
        }

        /// <summary>
        /// Here length 4 comes before width 4, the reverse of suffixes 12 and 13, where width 3
        /// precedes length 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_14_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_14_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCLENG4.@id" });

        public object lbtuSCDUTYu_15_var1
        {
            get { return GetValue(lbtuSCDUTYu_15_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_15_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_15_var1", typeof(MMRadfrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCWIDTH4.@id" });
    }
}
