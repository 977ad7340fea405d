/*
 * Declares the account page's view-model properties. Four variables are bound to PROJECT_ID,
 * PROJECT_NAME, ACCOUNT and USER_NAME under the Account-Info input, each declared with
 * DisplayedCase Upper. A fifth property, fraHeader_var1, is a parameter property that reads the
 * HeaderLabel parameter instead of a data path. The four variables take their values from those
 * paths. The header value is supplied by OnUpdateData in the companion partial, which resolves
 * HeaderLabel to one of two localized strings depending on the product code.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public  partial class MMSetup_Setup_Accoun_ViewModel : MMTabPageViewModel
    {
        #region Public properties

        #region lbtuProjId_var1

        /// <summary>
        /// The DependencyProperty for the lbtuProjId_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuProjId_var1_Property = CxvPropertyDeclaration.Register("lbtuProjId_var1", typeof(MMSetup_Setup_Accoun_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.Input.PROJECT_ID", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The lbtuProjId_var1 property.
        /// </summary>
        public object lbtuProjId_var1
        {
            get
            {
                // Each getter in this class reads through its static declaration with GetValue,
                // and none has a setter, so C# callers can only read these properties.
                return this.GetValue(lbtuProjId_var1_Property);
            }
        }

        #endregion
        #region lbtuProjName_var1

        /// <summary>
        /// The DependencyProperty for the lbtuProjName_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuProjName_var1_Property = CxvPropertyDeclaration.Register("lbtuProjName_var1", typeof(MMSetup_Setup_Accoun_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.Input.PROJECT_NAME", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The lbtuProjName_var1 property.
        /// </summary>
        public object lbtuProjName_var1
        {
            get
            {
                return this.GetValue(lbtuProjName_var1_Property);
            }
        }

        #endregion
        #region lbtuAccount_var1

        /// <summary>
        /// The DependencyProperty for the lbtuAccount_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAccount_var1_Property = CxvPropertyDeclaration.Register("lbtuAccount_var1", typeof(MMSetup_Setup_Accoun_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.Input.ACCOUNT", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The lbtuAccount_var1 property.
        /// </summary>
        public object lbtuAccount_var1
        {
            get
            {
                // ACCOUNT sits beside PROJECT_ID, PROJECT_NAME and USER_NAME under the same
                // Account-Info input node, so every variable on this page reads from that one
                // node.
                return this.GetValue(lbtuAccount_var1_Property);
            }
        }

        #endregion
        #region lbtuUsName_var1

        /// <summary>
        /// The DependencyProperty for the lbtuUsName_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUsName_var1_Property = CxvPropertyDeclaration.Register("lbtuUsName_var1", typeof(MMSetup_Setup_Accoun_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.Input.USER_NAME", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The lbtuUsName_var1 property.
        /// </summary>
        public object lbtuUsName_var1
        {
            get
            {
                return this.GetValue(lbtuUsName_var1_Property);
            }
        }

        #endregion
        #region fraHeader_var1

        /// <summary>
        /// The DependencyProperty for the fraHeader_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHeader_var1_Property = CxvPropertyDeclaration.Register("fraHeader_var1", typeof(MMSetup_Setup_Accoun_ViewModel), new CxvParameterProperty { Parameter = "HeaderLabel" });

        /// <summary>
        /// The fraHeader_var1 property.
        /// </summary>
        public object fraHeader_var1
        {
            get
            {
                // This value comes from the HeaderLabel parameter, not a data path. OnUpdateData
                // resolves that parameter only on the initial update, and it does so before
                // calling the base update.
                return this.GetValue(fraHeader_var1_Property);
            }
        }

        #endregion
        #endregion
    }
}
