/*
 * View model for the Prope2 report tab. A single static registration ties the name
 * lstpTR_PROPS_TR_PROPS to the input data at @main.Input.TR_PROPS, exposed as a string array. A
 * read-only CLR property hands back that value through GetValue with the same declaration.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Report_Prope2_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Registered once for the type, under the name that matches the CLR property below;
        /// AllowSort is false, so sorting is not enabled for this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpTR_PROPS_TR_PROPS_Property =

        CxvPropertyDeclaration.Register("lstpTR_PROPS_TR_PROPS", typeof(MMPetrofrac_Report_Prope2_ViewModel),

        new CxvVariableProperty()
        {

            ExposeAs = CxvVariableTypeCode.StringArray,
            DataPath = "@main.Input.TR_PROPS",
            AllowSort = false
            
        });


        /// <summary>
        /// Typed as object rather than a string array, and has no setter.
        /// </summary>
        public object lstpTR_PROPS_TR_PROPS
        {
            get
            {
                
                return this.GetValue(lstpTR_PROPS_TR_PROPS_Property);
            }
        }



    }
}
