/*
 * View model for a grid over the children of the TRAY2 input node: one row per child, each row
 * holding a start value and an end value bound to that child.
 */
using System.Data;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Interop;
using Microsoft.Win32;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Proper_Freewa_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdFreewater_GridData_Property = CxvPropertyDeclaration.Register("grdFreewater_GridData", typeof(MMPetrofrac_Proper_Freewa_ViewModel), new CxvVectorProperty { ItemType = typeof(grdFreewater_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TRAY2", UseChildId = true, Name = "y" } }); // child property
        public object grdFreewater_GridData { get { return this.GetValue(grdFreewater_GridData_Property); } }
        public class grdFreewater_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Start field: the y child of TRAY2, exposed as an integral number.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnStart_var1_Property = CxvPropertyDeclaration.Register("spnStart_var1", typeof(grdFreewater_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IntegralNumber, DataPath = "@main.Input.TRAY2.@y" }); // child property
            /// <summary>
            /// The end field binds the same node as the start field but sets no ExposeAs, so it
            /// keeps the default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register("spnEnd_var1", typeof(grdFreewater_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.TRAY2.@y" }); // child property
            public object spnStart_var1 { get { return this.GetValue(spnStart_var1_Property); } }
            public object spnEnd_var1 { get { return this.GetValue(spnEnd_var1_Property); } }
        }
    }
}
