/*
 * Declares two boolean view-model properties, each pairing a true/false state with two strings
 * under @main.Input. Both are read-only: each getter only returns GetValue for its own registered
 * declaration, and there are no setters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Analys_Analys_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Maps the HYDANAL input: true pairs with the string HYDANAL, false pairs with NOHYDANAL,
        /// and DefaultValue is false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkhydanal_var1_Property = CxvPropertyDeclaration.Register(
            "chkhydanal_var1",
            typeof(MMRadfrac_Analys_Analys_ViewModel),
            new CxvBooleanProperty
                {
                    DataPath = "@main.Input.HYDANAL",
                    TrueValue = "HYDANAL",
                    FalseValue = "NOHYDANAL",
                    DefaultValue = false
                });

        public object chkhydanal_var1
        {
            get { return GetValue(chkhydanal_var1_Property); }
        }

        /// <summary>
        /// Same shape for the TARGET input: true pairs with TARGET, false with NOTARGET, and the
        /// default is false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chktarget_var1_Property = CxvPropertyDeclaration.Register(
            "chktarget_var1",
            typeof(MMRadfrac_Analys_Analys_ViewModel),
            new CxvBooleanProperty
                {
                    DataPath = "@main.Input.TARGET",
                    TrueValue = "TARGET",
                    FalseValue = "NOTARGET",
                    DefaultValue = false
                });

        public object chktarget_var1
        {
            get { return GetValue(chktarget_var1_Property); }
        }
    }
}
