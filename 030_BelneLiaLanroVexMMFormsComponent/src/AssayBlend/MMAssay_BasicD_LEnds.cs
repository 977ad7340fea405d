/*
 * Defines the view model for a tab page with one grid of component rows, plus the page that uses
 * it. As on the gravity page, a static constructor registers the top-level declarations, and the
 * instance properties read them through GetValue. The grid takes its rows from the children of
 * @main.Input.FRAC. Each row reads the same index y from FRAC, LEBMW and LEBGRAV, so those three
 * inputs are matched row by row through FRAC's child ids.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_BasicD_LEnds_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These fields are assigned only in the static constructor, which C# runs before the type
        /// is first used.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration grdLEnds_GridData_Property;
        public static readonly CxvPropertyDeclaration lbtuLEFRAC_LE_FRAC_Property;

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        public object grdLEnds_GridData
        {
            get { return GetValue(grdLEnds_GridData_Property); }
        }

        public object lbtuLEFRAC_LE_FRAC
        {
            get { return GetValue(lbtuLEFRAC_LE_FRAC_Property); }
        }

        public MMAssay_BasicD_LEnds_ViewModel()
        {
        }

        static MMAssay_BasicD_LEnds_ViewModel()
        {
            Type ownerType = typeof(MMAssay_BasicD_LEnds_ViewModel);

            // This property and the grid both point at @main.Input.FRAC: this one binds the node
            // itself, while the grid counts its children to get its rows.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.FRAC" });

            // This grid is built inline rather than through a helper, but the same rule applies:
            // the index name y must match the @y in the item template paths.
            grdLEnds_GridData_Property = CxvPropertyDeclaration.Register("grdLEnds_GridData", ownerType, new CxvVectorProperty
            {
                ItemType = typeof(grdLEnds_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.FRAC", UseChildId = true, Name = "y" }
            });

            // LE_FRAC is a plain binding with no IsReadOnly setting, unlike the bulk values on the
            // gravity page.
            lbtuLEFRAC_LE_FRAC_Property = CxvPropertyDeclaration.Register("lbtuLEFRAC_LE_FRAC", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.LE_FRAC" });
        }

        /// <summary>
        /// Row model for the grid. cboCompID_cid exposes the row's FRAC child with ExposeAs Id,
        /// while txtFRAC_FRAC reads that same child's value. The rows are driven only by FRAC, so
        /// LEBMW and LEBGRAV are looked up with FRAC's ids rather than their own.
        /// </summary>
        public class grdLEnds_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCompID_cid_Property = CxvPropertyDeclaration.Register(
                "cboCompID_cid", typeof(grdLEnds_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Id, DataPath = "@main.Input.FRAC.@y" });

            public static readonly CxvPropertyDeclaration txtMW_LEBMW_Property = CxvPropertyDeclaration.Register(
                "txtMW_LEBMW", typeof(grdLEnds_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.LEBMW.@y" });

            public static readonly CxvPropertyDeclaration txtGRAV_LEBGRAV_Property = CxvPropertyDeclaration.Register(
                "txtGRAV_LEBGRAV", typeof(grdLEnds_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.LEBGRAV.@y" });

            public static readonly CxvPropertyDeclaration txtFRAC_FRAC_Property = CxvPropertyDeclaration.Register(
                "txtFRAC_FRAC", typeof(grdLEnds_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.FRAC.@y" });

            public object cboCompID_cid
            {
                get { return GetValue(cboCompID_cid_Property); }
            }

            public object txtMW_LEBMW
            {
                get { return GetValue(txtMW_LEBMW_Property); }
            }

            public object txtGRAV_LEBGRAV
            {
                get { return GetValue(txtGRAV_LEBGRAV_Property); }
            }

            public object txtFRAC_FRAC
            {
                get { return GetValue(txtFRAC_FRAC_Property); }
            }

            public grdLEnds_GridData_ItemTemplate()
            {
            }
        }
    }

    [ProgId("MMAssay.MMAssay_BasicD_LEnds")]
    public partial class MMAssay_BasicD_LEnds : MMTabPage
    {
        /// <summary>
        /// ViewModelType is set before InitializeComponent, so it is already assigned while
        /// InitializeComponent runs.
        /// </summary>
        public MMAssay_BasicD_LEnds()
        {
            ViewModelType = typeof(MMAssay_BasicD_LEnds_ViewModel);
            InitializeComponent();
        }
    }
}
