/*
 * Backs the user-variables tab of a batch-operation profile with a grid built from two output
 * tables under main.Output. TIME_USER supplies the rows and USER supplies the columns. The outer
 * vector creates one row item per child of TIMEoutp, indexed by rowid. Each row holds an inner
 * vector with one cell per child of USERoutp, indexed by colid. Cells read USERoutp by colid and
 * then rowid, so each row id taken from TIMEoutp is also used to look up entries inside every
 * USERoutp column.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// MMBatchOp_Profil_User.xaml の相互作用ロジック
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOp.MMBatchOp_Profil_User")]
    public partial class MMBatchOp_Profil_User : MMControls.MMTabPage
    {
        /// <summary>
        /// ViewModelType is set before InitializeComponent, so it is in place while the XAML loads.
        /// </summary>
        public MMBatchOp_Profil_User()
        {
            this.ViewModelType = typeof(MMBatchOp_Profil_User_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Every grid path here resolves relative to the two output tables, TIMEoutp and USERoutp.
    /// </summary>
    public class MMBatchOp_Profil_User_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {



        public object TIMEoutp
        { get { return this.GetValue(TIMEoutp_Property); } }

        public static readonly CxvPropertyDeclaration TIMEoutp_Property =
            CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMBatchOp_Profil_User_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.TIME_USER",
            });


        public object USERoutp
        { get { return this.GetValue(USERoutp_Property); } }

        public static readonly CxvPropertyDeclaration USERoutp_Property =
            CxvPropertyDeclaration.Register("USERoutp", typeof(MMBatchOp_Profil_User_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.USER",
            });


    

        public object grdUserVar_GridData
        { get { return this.GetValue(grdUserVar_GridData_Property); } }

        /// <summary>
        /// One row item per child of TIMEoutp; the item's index is exposed as rowid for the row
        /// label and its cells.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdUserVar_GridData_Property =
            CxvPropertyDeclaration.Register("grdUserVar_GridData", typeof(MMBatchOp_Profil_User_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@TIMEoutp", UseChildId = true },
                ItemType = typeof(grdUserVar_GridData_ItemTemplate),
            });

        public class grdUserVar_GridData_ItemTemplate : MMControls.MMViewModel
        {
            /// <summary>
            /// Row label: the TIMEoutp entry for this row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLength_length_Property =
                CxvPropertyDeclaration.Register("txtLength_length", typeof(grdUserVar_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@TIMEoutp.@rowid",
                });

            public object txtLength_length
            { get { return this.GetValue(txtLength_length_Property); } }



            /// <summary>
            /// Columns span the children of USERoutp, indexed by colid, with ProxyRow turned off
            /// for this inner vector.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register("inner", typeof(grdUserVar_GridData_ItemTemplate), new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis() { Name = "colid", DataPath = "@USERoutp", UseChildId = true, ProxyRow = false },
                    ItemType = typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate),
                });

            public object inner
            { get { return this.GetValue(inner_Property); } }
        }

        public class grdUserVar_GridData_ItemTemplate_inner_ItemTemplate : MMControls.MMViewModel
        {
            /// <summary>
            /// Reads column colid, then row rowid, then descends through #0 twice to reach the
            /// cell's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_var1_Property =
                CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@USERoutp.@colid.@rowid.#0.#0",
                });

            public object txtValue_var1
            { get { return this.GetValue(txtValue_var1_Property); } }

            /// <summary>
            /// Builds a new CxvVariableData on each read, exposed as a unit. Its path follows
            /// column colid and then #0 three times without using rowid, so every row of a column
            /// shows the same units.
            /// </summary>
            public object MMLBUText_unitsHeader
            { get { 
                    var pd = new CxvVariableProperty() { DataPath = "@USERoutp.@colid.#0.#0.#0", ExposeAs = CxvVariableTypeCode.Unit, };
                    return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData(this, pd);  
                }
            }
            /// <summary>
            /// Uses the same path as txtValue_var1, but returns fresh CxvVariableData on every read
            /// instead of a registered declaration.
            /// </summary>
            public object MMLBUText_value
            { get { 
                    var pd = new CxvVariableProperty() { DataPath = "@USERoutp.@colid.@rowid.#0.#0" };
                    return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData(this, pd);  
                }
            }
        }
            
            

            

    

        public object txtLengthUnits
        { get { return this.GetValue(txtLengthUnits_Property); } }
        /// <summary>
        /// Exposes the whole TIMEoutp table rather than a single row entry.
        /// </summary>
        public static CxvPropertyDeclaration txtLengthUnits_Property =
            CxvPropertyDeclaration.Register("txtLengthUnits", typeof(MMBatchOp_Profil_User_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@TIMEoutp",
            });

       


    }
}
