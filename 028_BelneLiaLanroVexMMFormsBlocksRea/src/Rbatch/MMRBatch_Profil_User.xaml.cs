/*
 * Pairs a tab page with a view model that lays out a grid from two outputs, TIME_USER and USER
 * under @main.Output. Rows are indexed by rowid over the children of TIMEoutp, and each row holds
 * an inner vector indexed by colid over the children of USERoutp, giving one cell per row and
 * column pair. Each cell reads its value at @USERoutp.@colid.@rowid.#0.#0, while txtLengthUnits
 * binds TIMEoutp as a whole.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows; 
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    [ProgIdAttribute("MMRbatch.MMRBatch_Profil_User")]
    public partial class MMRBatch_Profil_User : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent loads the markup.
        /// </summary>
        public MMRBatch_Profil_User()
        {
        this.ViewModelType = typeof(MMRBatch_Profil_User_ViewModel);
        InitializeComponent();
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public partial class MMRBatch_Profil_User_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration TIMEoutp_Property = CxvPropertyDeclaration.Register(
            "TIMEoutp", 
            typeof(MMRBatch_Profil_User_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TIME_USER"
            });

        public static readonly CxvPropertyDeclaration USERoutp_Property = CxvPropertyDeclaration.Register(
            "USERoutp", 
            typeof(MMRBatch_Profil_User_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "@main.Output.USER"
            });

        /// <summary>
        /// Row vector: rowid takes its values from the children of TIMEoutp, and that same rowid is
        /// used by the row's txtLength_length and by every cell path below it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdUserVar_GridData_Property = CxvPropertyDeclaration.Register(
            "grdUserVar_GridData", 
            typeof(MMRBatch_Profil_User_ViewModel), 
            new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "rowid",
                DataPath = "@TIMEoutp",
                    UseChildId = true
                }, 
                ItemType = typeof(grdUserVar_GridData_ItemTemplate)
            });
            
        public object TIMEoutp
        {
            get { return GetValue(TIMEoutp_Property); }
        }

        public object USERoutp
        {
            get { return GetValue(USERoutp_Property); }
        }

        public object grdUserVar_GridData
        {
            get { return GetValue(grdUserVar_GridData_Property); }
        }
        
        /// <summary>
        /// Binds the whole TIMEoutp node rather than one row, unlike txtLength_length.
        /// </summary>
        public static CxvPropertyDeclaration txtLengthUnits_Property = CxvPropertyDeclaration.Register(
            "txtLengthUnits",
            typeof(MMRBatch_Profil_User_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@TIMEoutp",
            });

        public object txtLengthUnits
        {
            get { return GetValue(txtLengthUnits_Property); }
        }


        public class grdUserVar_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtLength_length_Property = CxvPropertyDeclaration.Register(
                "txtLength_length", 
                typeof(grdUserVar_GridData_ItemTemplate), 
                new CxvVariableProperty
                {
                    DataPath = "@TIMEoutp.@rowid"
                });

            public object txtLength_length
            {
                get { return GetValue(txtLength_length_Property); }
            }

            /// <summary>
            /// Cells of one row, indexed by colid over USERoutp; rowid plays no part in this basis,
            /// so every row gets the same set of columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner", 
                typeof(grdUserVar_GridData_ItemTemplate), 
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "colid",
                        DataPath = "@USERoutp",
                        UseChildId = true,
                        ProxyRow = false
                    }, 
                    ItemType = typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate)
                });
    
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdUserVar_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Value for column colid and row rowid, followed by two fixed #0 steps.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register(
                "txtValue_var1", 
                typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvVariableProperty
                {
                    DataPath = "@USERoutp.@colid.@rowid.#0.#0"
                });

            public object txtValue_var1
            {
                get { return GetValue(txtValue_var1_Property); }
            }

            /// <summary>
            /// Builds a new CxvVariableData on each read, exposed as a unit of measure. The path
            /// uses colid but no rowid, with #0 in the row position, so every row's cell in one
            /// column points at the same source.
            /// </summary>
            public object MMLBUText_unitsHeader
            {
                get
                {
                    string dataPath = "@USERoutp.@colid.#0.#0.#0";
                    CxvVariableProperty variableProperty = new CxvVariableProperty()
                    {
                        DataPath = dataPath,
                        ExposeAs = CxvVariableTypeCode.UOM
                    };
                    return new CxvVariableData(this, variableProperty);
                }
            }

            /// <summary>
            /// Same path as txtValue_var1, but created fresh on each read instead of through a
            /// registered declaration, so the two paths must be edited together to stay in step.
            /// </summary>
            public object MMLBUText_value
            {
                get
                {
                    CxvVariableProperty variableProperty = new CxvVariableProperty()
                    {
                        DataPath = "@USERoutp.@colid.@rowid.#0.#0"
                    };
                    return new CxvVariableData(this, variableProperty);
                }
            }
        }
   }
}
