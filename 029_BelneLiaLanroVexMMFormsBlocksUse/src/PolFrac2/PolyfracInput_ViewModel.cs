/*
 * Declares a read-only view model for a tab page that exposes the inputs of a user table and two
 * vectors as named properties. Each static declaration registers a name against a data path under
 * @main.Input, and each instance property returns GetValue for its own declaration, so nothing in
 * this class writes values back. The declarations do not depend on each other and need no call
 * order. Several of them point at the same data, as noted below.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.User.PolFrac2
{
    /// <summary>
    /// Holds no instance state of its own; every value is read through GetValue using one of the
    /// static declarations.
    /// </summary>
    public class PolyfracInput_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The five scalar settings MAXIT, DIAGFLAG, EOSFLAG, PRES and TEMP all sit in the same
        /// 'User Table' node, and only the last path segment differs between them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxIteration_MxIt_Property = CxvPropertyDeclaration.Register("lbtuMaxIteration_MxIt", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.MAXIT" 
        });
        public static readonly CxvPropertyDeclaration lbtuDiag_DiagFlag_Property = CxvPropertyDeclaration.Register("lbtuDiag_DiagFlag", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.DIAGFLAG" 
        });
        public static readonly CxvPropertyDeclaration lbtuEOS_EOSFlag_Property = CxvPropertyDeclaration.Register("lbtuEOS_EOSFlag", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.EOSFLAG" 
        });
        public static readonly CxvPropertyDeclaration lbtuPres_Pres_Property = CxvPropertyDeclaration.Register("lbtuPres_Pres", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.PRES" 
        });
        public static readonly CxvPropertyDeclaration lbtuTemp_Temp_Property = CxvPropertyDeclaration.Register("lbtuTemp_Temp", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.TEMP" 
        });
        public static readonly CxvPropertyDeclaration frafeed_row_Property = CxvPropertyDeclaration.Register("frafeed_row", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"row" 
        });
        /// <summary>
        /// frafeed_numrow, lbtuPoint_NPoint and Numrow are three declarations over the one NPOINT
        /// path, so they read the same value. Editing the path in one of them leaves the other two
        /// unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration frafeed_numrow_Property = CxvPropertyDeclaration.Register("frafeed_numrow", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.NPOINT" 
        });
        public static readonly CxvPropertyDeclaration lbtuPoint_NPoint_Property = CxvPropertyDeclaration.Register("lbtuPoint_NPoint", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.NPOINT" 
        });
        public static readonly CxvPropertyDeclaration Numrow_Property = CxvPropertyDeclaration.Register("Numrow", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Table.NPOINT" 
        });
        /// <summary>
        /// Both vector paths go to 'User Tree' rather than 'User Table', and both are displayed in
        /// lower case.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtY_yvec_Property = CxvPropertyDeclaration.Register("txtY_yvec", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Tree.YVEC.@row", DisplayedCase = CxsDisplayedCase.LowerCase 
        });
        public static readonly CxvPropertyDeclaration txtX_xvec_Property = CxvPropertyDeclaration.Register("txtX_xvec", typeof(PolyfracInput_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.User Tree.XVEC.@row", DisplayedCase = CxsDisplayedCase.LowerCase 
        });
        /// <summary>
        /// These properties have getters only, so a caller cannot assign through any of them.
        /// </summary>
        public object lbtuMaxIteration_MxIt { get {return GetValue(lbtuMaxIteration_MxIt_Property); } }
        public object lbtuDiag_DiagFlag { get {return GetValue(lbtuDiag_DiagFlag_Property); } }
        public object lbtuEOS_EOSFlag { get {return GetValue(lbtuEOS_EOSFlag_Property); } }
        public object lbtuPres_Pres { get {return GetValue(lbtuPres_Pres_Property); } }
        public object lbtuTemp_Temp { get {return GetValue(lbtuTemp_Temp_Property); } }
        public object frafeed_row { get {return GetValue(frafeed_row_Property); } }
        public object frafeed_numrow { get {return GetValue(frafeed_numrow_Property); } }
        public object lbtuPoint_NPoint { get {return GetValue(lbtuPoint_NPoint_Property); } }
        public object Numrow { get {return GetValue(Numrow_Property); } }
        public object txtY_yvec { get {return GetValue(txtY_yvec_Property); } }
        public object txtX_xvec { get {return GetValue(txtX_xvec_Property); } }
    }
}
