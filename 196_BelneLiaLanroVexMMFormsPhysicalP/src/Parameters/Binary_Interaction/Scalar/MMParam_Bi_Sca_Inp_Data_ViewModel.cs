/*
 * Exposes the data-bank selection for the data tab through three declarative properties.
 * mnuBDBank_var1 presents the children of @main.Input.BDBANK as a collection and writes its
 * selected item into mnuBDBank_var2.Value, while mnuBDBank_var2 reads the form parameter named
 * "passed", so the parameter and the selection meet in that one value. lstpDataBanks_bdbank reads
 * @main.Input.BDBANK.#0 on its own and exposes it as a real-valued list.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// View Model for MMParam_Bi_Sca_Inp_Data_ViewModel.
    /// </summary>
    public class MMParam_Bi_Sca_Inp_Data_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Empty static constructor; the declarations below are still registered by their static
        /// field initializers, which run before this body.
        /// </summary>
        static MMParam_Bi_Sca_Inp_Data_ViewModel()
        {
        }

        #region Value Holders

        /// <summary>
        /// Each getter fetches the current value through GetValue with the matching registered
        /// declaration; the instance holds no fields of its own.
        /// </summary>
        public object mnuBDBank_var2 { get { return GetValue(mnuBDBank_var2_Property); } }
	public object mnuBDBank_var1 { get { return GetValue(mnuBDBank_var1_Property); } }
	public object lstpDataBanks_bdbank { get { return GetValue(lstpDataBanks_bdbank_Property); } }


        #endregion // Value Holders

        #region Variables


        #endregion // Variables

        #region Property Declarations

        /// <summary>MMParam_Bi_Sca_Inp_Data_ViewModel.mnuBDBank_var2 property.</summary>
        public static readonly CxvPropertyDeclaration mnuBDBank_var2_Property
            = CxvPropertyDeclaration.Register("mnuBDBank_var2", typeof(MMParam_Bi_Sca_Inp_Data_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "passed"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Data_ViewModel.mnuBDBank_var1 property.</summary>
        public static readonly CxvPropertyDeclaration mnuBDBank_var1_Property
            = CxvPropertyDeclaration.Register("mnuBDBank_var1", typeof(MMParam_Bi_Sca_Inp_Data_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath="@main.Input.BDBANK", SelectedItemBinding="mnuBDBank_var2.Value"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Data_ViewModel.lstpDataBanks_bdbank property.</summary>
        public static readonly CxvPropertyDeclaration lstpDataBanks_bdbank_Property
            = CxvPropertyDeclaration.Register("lstpDataBanks_bdbank", typeof(MMParam_Bi_Sca_Inp_Data_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.RealList,
                DataPath="@main.Input.BDBANK.#0"
            });


        #endregion // Property Declarations
    }
}
