/*
 * Backs the filter's stream tab. The page class only picks its view model and loads its XAML. The
 * view model declares two grids, one over @main.Input.FEED_TYPE and one over
 * @main.Input.PRODUCT_TYPE, and each grid's items come from a nested template. The template paths
 * end in @y, the name given to the grid's index basis, so each item's paths point at the entry for
 * its own index. The inlet and outlet halves mirror each other and differ only in paths, names and
 * option lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Automation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    /// <summary>
    /// Interaction logic for MMFilter_Input_Stream.xaml
    /// </summary>
    [ProgId("MMFilter.MMFilter_Input_Stream")]
    public partial class MMFilter_Input_Stream : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MMFilter_Input_Stream class.
        /// </summary>
        public MMFilter_Input_Stream()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is built; swapping the two lines would run
            // InitializeComponent before the type is in place.
            this.ViewModelType = typeof(MMFilter_Input_Stream_ViewModel);
            this.InitializeComponent();
        }
    }

    #region ViewModel
    public class MMFilter_Input_Stream_ViewModel : MMTabPageViewModel
    {
        #region grdInlet_GridData
        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMFilter_Input_Stream_ViewModel), new CxvVectorProperty { ItemType=typeof(grdInlet_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@main.Input.FEED_TYPE", UseChildId=true, Name="y"} } );
        public object grdInlet_GridData { get { return this.GetValue(grdInlet_GridData_Property); } }
        #region ItemTemplate
        /// <summary>
        /// Per-item view model whose two properties both bind the same FEED_TYPE.@y entry, one as
        /// text and one as a choice list.
        /// </summary>
        public class grdInlet_GridData_ItemTemplate : MMViewModel
        {
            #region txtFeeds_var1
            /// <summary>
            /// Exposes the entry as a String with DisplayedCase Lower, on the same path that
            /// cboTypeIn_var1 uses, so the text field and the combo box show one value two ways.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFeeds_var1_Property = CxvPropertyDeclaration.Register("txtFeeds_var1", typeof(grdInlet_GridData_ItemTemplate), new CxvVariableProperty  {  ExposeAs=CxvVariableTypeCode.String, DataPath="@main.Input.FEED_TYPE.@y", DisplayedCase=CxsDisplayedCase.Lower } );
            public object txtFeeds_var1 {get { return this.GetValue(txtFeeds_var1_Property);}}
            #endregion

            #region cboTypeIn_MultiMap
            /// <summary>
            /// Each option pairs a display text, plus a resource key for its localized label, with
            /// the string held in cboTypeIn_var1. For example, Wash inlet corresponds to WASH-IN at
            /// FEED_TYPE.@y and Gas inlet to GAS-IN. Those strings are the data values, so they
            /// must not be changed to follow the display text.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTypeIn_MultiMap_Property = CxvPropertyDeclaration.Register("cboTypeIn_MultiMap", typeof(grdInlet_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable {Name="cboTypeIn_var1", DataPath="@main.Input.FEED_TYPE.@y"}},
                Options =
                {
                    new CxvMultiMapOption {Display="Wash inlet", DisplayResourceKey="MMFilter_Input_Stream_ViewModel__CxvMultiMapOption_Display_WashIn", Value="cboTypeIn_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="cboTypeIn_var1", Value="WASH-IN"}}},
                    new CxvMultiMapOption {Display="Gas inlet", DisplayResourceKey="MMFilter_Input_Stream_ViewModel__CxvMultiMapOption_Display_GasIn", Value="cboTypeIn_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="cboTypeIn_var1", Value="GAS-IN"}}}
                }
            }
                );
            public object cboTypeIn_MultiMap {get { return this.GetValue(cboTypeIn_MultiMap_Property);} }
            #endregion
        }
        #endregion

        #endregion

        #region grdOutlet_GridData
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMFilter_Input_Stream_ViewModel), new CxvVectorProperty { ItemType=typeof(grdOutlet_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@main.Input.PRODUCT_TYPE", UseChildId=true, Name="y"} } );
        public object grdOutlet_GridData { get { return this.GetValue(grdOutlet_GridData_Property); } }
        #region ItemTemplate
        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
            #region txtProducts_var1
            public static readonly CxvPropertyDeclaration txtProducts_var1_Property = CxvPropertyDeclaration.Register("txtProducts_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty  {  ExposeAs=CxvVariableTypeCode.String, DataPath="@main.Input.PRODUCT_TYPE.@y", DisplayedCase=CxsDisplayedCase.Lower } );
            public object txtProducts_var1 {get { return this.GetValue(txtProducts_var1_Property);}}
            #endregion

            #region cboTypeOut_MultiMap
            /// <summary>
            /// Wash outlet maps to WASH-OUT and Deliquoring outlet to DEQ-OUT in cboTypeOut_var1.
            /// The option Value strings name the option, while the Values entries carry the data.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTypeOut_MultiMap_Property = CxvPropertyDeclaration.Register("cboTypeOut_MultiMap", typeof(grdOutlet_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable {Name="cboTypeOut_var1", DataPath="@main.Input.PRODUCT_TYPE.@y"}},
                Options =
                {
                    new CxvMultiMapOption {Display="Wash outlet", DisplayResourceKey="MMFilter_Input_Stream_ViewModel__CxvMultiMapOption_Display_Washout", Value="cboTypeOut_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="cboTypeOut_var1", Value="WASH-OUT"}}},
                    new CxvMultiMapOption {Display="Deliquoring outlet", DisplayResourceKey="MMFilter_Input_Stream_ViewModel__CxvMultiMapOption_Display_Deqout", Value="cboTypeOut_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="cboTypeOut_var1", Value="DEQ-OUT"}}}
                }
            }
                );
            public object cboTypeOut_MultiMap {get { return this.GetValue(cboTypeOut_MultiMap_Property);} }
            #endregion
        }
        #endregion

        #endregion
    }

    #endregion

}
