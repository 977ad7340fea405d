using System;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Declares CXV object model and attendant support code for MMSetup_Stratt_Subatt.
    /// </summary>
    public class MMSetup_Stratt_Subatt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// [True if NUMROW is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Stream-Class.Subs-Attr.@id.Input.INTERVALS; conditionalRef=CxvLogicalTest; diagPropRefId=9d9364f01fd04c5abf80a0b26f4b90bc; diagPropRefVer=0; diagCondRefId=82562a8335804bfd9e181828aabcc335; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration NUMROW_Property = CxvPropertyDeclaration.Register("NUMROW", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&9d9364f0-1fd0-4c5a-bf80-a0b26f4b90bc
            DataPath = "@main.Stream-Class.Subs-Attr.@id.Input.INTERVALS",
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.Stream-Class.Subs-Attr.@id.CC Nodes.EXINT
            {
                DataPath = "@main.Stream-Class.Subs-Attr.@id.CC Nodes.EXINT",
            },
        }//&1*&&82562a83-3580-4bfd-9e18-1828aabcc335
        );

        /// <summary>
        /// Value of NUMROW
        /// </summary>
        public object NUMROW
        {
            // NUMROW is enabled only while the node at "CC Nodes.EXINT" tests true.
            get
            {
                return GetValue(NUMROW_Property);
            }
        }

        /// <summary>
        /// [True if txtInt_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Stream-Class.Subs-Attr.@id.Input.INTERVAL.@y; diagPropRefId=a1ad5a919e3048128aa59f4dffaa106a; diagPropRefVer=0&$
        /// </summary>
        public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&a1ad5a91-9e30-4812-8aa5-9f4dffaa106a
            DataPath = "@main.Stream-Class.Subs-Attr.@id.Input.INTERVAL.@y",
        }//&1*&
        );

        /// <summary>
        /// Value of txtInt_var1
        /// </summary>
        public object txtInt_var1
        {
            // This points at a member of INTERVAL under the "@y" index, and the row template below
            // declares the same binding.
            get
            {
                return GetValue(txtInt_var1_Property);
            }
        }

        /// <summary>
        /// [True if MMLBUText1_upper is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Stream-Class.Subs-Attr.@id.Input.PARTICLESIZ2.@y; conditionalRef=CxvLogicalTest; diagPropRefId=0350fbc1b1f34a4cb98b4652b7eae6c0; diagPropRefVer=0; diagCondRefId=f362320ad9cd4e8b9d200ce826eb188a; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_upper_Property = CxvPropertyDeclaration.Register("MMLBUText1_upper", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&0350fbc1-b1f3-4a4c-b98b-4652b7eae6c0
            DataPath = "@main.Stream-Class.Subs-Attr.@id.Input.PARTICLESIZ2.@y",
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.Stream-Class.Subs-Attr.@id.CC Nodes.USER
            {
                DataPath = "@main.Stream-Class.Subs-Attr.@id.CC Nodes.USER",
            },
        }//&1*&&f362320a-d9cd-4e8b-9d20-0ce826eb188a
        );

        /// <summary>
        /// Value of MMLBUText1_upper
        /// </summary>
        public object MMLBUText1_upper
        {
            // MMLBUText1_upper is editable only while "CC Nodes.USER" tests true.
            get
            {
                return GetValue(MMLBUText1_upper_Property);
            }
        }

        /// <summary>
        /// [True if lbtuLower_Lower is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Stream-Class.Subs-Attr.@id.Input.PARTICLESIZE.@y; conditionalRef=CxvLogicalTest; diagPropRefId=b70d809d345940b0b1ea1d66bb7c126a; diagPropRefVer=0; diagCondRefId=1de5c10765944315b4b6a75b05a53e64; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLower_Lower_Property = CxvPropertyDeclaration.Register("lbtuLower_Lower", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&b70d809d-3459-40b0-b1ea-1d66bb7c126a
            DataPath = "@main.Stream-Class.Subs-Attr.@id.Input.PARTICLESIZE.@y",
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.Stream-Class.Subs-Attr.@id.CC Nodes.USER
            {
                DataPath = "@main.Stream-Class.Subs-Attr.@id.CC Nodes.USER",
            },
        }//&1*&&1de5c107-6594-4315-b4b6-a75b05a53e64
        );

        /// <summary>
        /// Value of lbtuLower_Lower
        /// </summary>
        public object lbtuLower_Lower
        {
            // lbtuLower_Lower follows the same USER condition as the upper size.
            get
            {
                return GetValue(lbtuLower_Lower_Property);
            }
        }

        /// <summary>
        /// [The value stored in datapath "@main" with no specific property name]:psdname;
        /// </summary>
        private string _psdname;

        /// <summary>
        /// String containing psdname
        /// </summary>
        public string psdname
        {
            get
            {
                // The handler is detached before the watch is cleared and rebuilt, so a change
                // that arrives while the dependencies are being read again cannot raise "psdname"
                // against a half-built watch, and the handler is never attached twice.
                if (_nameWatch != null)
                    _nameWatch.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;

                // An existing watch is reused after Clear; only the first read, or a read after
                // the watch was dropped for being empty, allocates a new CxvPropertyWatch.
                if (_nameWatch != null)
                    _nameWatch.Clear();
                else
                    _nameWatch = new CxvPropertyWatch();

                // Now assign the resolved value
                _psdname = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "display_name", null, _nameWatch));

                // The handler is attached again only when the read recorded at least one
                // dependency. With no dependencies the watch is set to null, so the next read
                // starts from a new watch and nothing stays subscribed.
                if (!_nameWatch.IsEmpty)
                    _nameWatch.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                else
                    _nameWatch = null;

                // Each read of psdname resolves the display name again; the cached field only
                // holds the last result and is not used to skip the lookup.
                return _psdname;
            }
        }

        /// <summary>
        /// EventHandler called when _nameWatch is dirty.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                // The handler is created once and then reused, so the same delegate instance is
                // passed to both += and -=. A fresh lambda on each read would make the -= in
                // psdname remove nothing, and handlers would pile up.
                if (_nameWatch_PropertyDependencyChangedHandler == null)
                {
                    _nameWatch_PropertyDependencyChangedHandler = new EventHandler((object e, EventArgs p) =>
                    {
                        // A change to any watched dependency raises a change for "psdname", which
                        // makes the binding read the getter again and so rebuild the watch.
                        OnPropertyChanged("psdname");
                    }
                    );
                }

                return _nameWatch_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// CxvPropertyWatch that monitors changes to "@main"
        /// </summary>
        private CxvPropertyWatch _nameWatch = null;

        /// <summary>
        /// EventHandler that handles change notifications for _nameWatch.
        /// </summary>
        private EventHandler _nameWatch_PropertyDependencyChangedHandler = null;


        /// <summary>
        /// [True if txtIntervals_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.INTERVALS; diagPropRefId=beb6bbf5a1624c38a0d2cc5125e4a527; diagPropRefVer=0&$
        /// </summary>
        public static readonly CxvPropertyDeclaration txtIntervals_var1_Property = CxvPropertyDeclaration.Register("txtIntervals_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&beb6bbf5-a162-4c38-a0d2-cc5125e4a527
            DataPath = "@main.Input.INTERVALS",
        }//&1*&
        );

        /// <summary>
        /// Value of txtIntervals_var1
        /// </summary>
        public object txtIntervals_var1
        {
            // txtIntervals_var1 has the same path as spnIntervals_var1, INTERVALS, but has no
            // visibility condition.
            get
            {
                return GetValue(txtIntervals_var1_Property);
            }
        }

        /// <summary>
        /// [True if lbtuSizeUnits_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.PARTICLESIZE; diagPropRefId=1da25da3f3244edfbb209fa6dced46d7; diagPropRefVer=0; diagVariableIsMainSubNode=1&$
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSizeUnits_var1_Property = CxvPropertyDeclaration.Register("lbtuSizeUnits_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&1da25da3-f324-4edf-bb20-9fa6dced46d7
            DataPath = "@main.Input.PARTICLESIZE",
            ExtraDataPaths =
            {
            "@main.Input.PARTICLESIZ2"//&11@main.Input.PARTICLESIZ2&&
            ,
            "@main.Input.LOWER"//&11@main.Input.LOWER&&
            ,
            "@main.Input.UPPER"//&11@main.Input.UPPER&&
            },
            VariablePrompt = "Size units",
            VariablePromptResourceKey = "MMSetup_Stratt_Subatt_ViewModel__unit_prompt",
        }//&1*&
        );

        /// <summary>
        /// Value of lbtuSizeUnits_var1
        /// </summary>
        public object lbtuSizeUnits_var1
        {
            // The units control also covers PARTICLESIZ2, LOWER and UPPER through ExtraDataPaths,
            // so one unit choice serves all of these values.
            get
            {
                return GetValue(lbtuSizeUnits_var1_Property);
            }
        }

        /// <summary>
        /// [True if lbtuSizeUnits_var2 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.PARTICLESIZ2; diagPropRefId=e813b3f53de6419fa8797f84bd92096c; diagPropRefVer=0; diagVariableIsMainSubNode=1&$
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSizeUnits_var2_Property = CxvPropertyDeclaration.Register("lbtuSizeUnits_var2", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&e813b3f5-3de6-419f-a879-7f84bd92096c
            DataPath = "@main.Input.PARTICLESIZ2",
        }//&1*&
        );

        /// <summary>
        /// Value of lbtuSizeUnits_var2
        /// </summary>
        public object lbtuSizeUnits_var2
        {
            get
            {
                return GetValue(lbtuSizeUnits_var2_Property);
            }
        }

        /// <summary>
        /// [The MultiMap Property for MMComboBox1.] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.TYPE; diagPropRefId=c89a8a89f52343898281c9f36b221a39; diagPropRefVer=0&$
        /// </summary>
        public static CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvMultiMapProperty()
        {//&0*&&c89a8a89-f523-4389-8281-c9f36b221a39
            Variables =
            {
            new CxvMultiMapVariable() //&T
            {
                // The combo box writes one variable, TYPE. Each option below maps its display
                // entry to one stored value, and the Name given here must match the Variable field
                // in every CxvMultiMapValue.
                Name="MMComboBox1_var1",
                DataPath="@main.Input.TYPE",
            }
            },
            Options =
            {
            new CxvMultiMapOption()
            {
                // The Value strings such as "MMComboBox1_MultiMapOption_1" name the options inside
                // the multimap; the text actually written to TYPE is in the nested
                // CxvMultiMapValue.
                Display="Equidistant",
                DisplayResourceKey="MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
                Value="MMComboBox1_MultiMapOption_1",
                Values =
                {
                new CxvMultiMapValue()//&T
                {
                    // EQUIDISTANT is stored in TYPE when Equidistant is chosen.
                    Variable="MMComboBox1_var1",
                    Value="EQUIDISTANT",
                },
                },
            },
            new CxvMultiMapOption()
            {
                Display="Geometric",
                DisplayResourceKey="MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Geometric",
                Value="MMComboBox1_MultiMapOption_2",
                Values =
                {
                new CxvMultiMapValue()//&T
                {
                    // GEOMETRIC is stored in TYPE when Geometric is chosen.
                    Variable="MMComboBox1_var1",
                    Value="GEOMETRIC",
                },
                },
            },
            new CxvMultiMapOption()
            {
                Display="Logarithmic",
                DisplayResourceKey="MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic",
                Value="MMComboBox1_MultiMapOption_3",
                Values =
                {
                new CxvMultiMapValue()//&T
                {
                    // LOGARITHMIC is stored in TYPE when Logarithmic is chosen.
                    Variable="MMComboBox1_var1",
                    Value="LOGARITHMIC",
                },
                },
            },
            new CxvMultiMapOption()
            {
                Display="User",
                DisplayResourceKey="MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
                Value="MMComboBox1_MultiMapOption_4",
                Values =
                {
                new CxvMultiMapValue()//&T
                {
                    // USER is stored in TYPE when User is chosen.
                    Variable="MMComboBox1_var1",
                    Value="USER",
                },
                },
            },
            },
        }//&1*&
        );

        /// <summary>
        /// Value of MMComboBox1_MultiMap
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// [True if geoDiscretization_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.Q; conditionalRef=CxvLogicalTest; diagPropRefId=8f1bb9b2792c4c878667acd17f751516; diagPropRefVer=0; diagCondRefId=e6f40c99c2e94f0594a6e57b4fd4c4cd; diagCondRefVer=0; diagPropCondKind=32&$
        /// </summary>
        public static readonly CxvPropertyDeclaration geoDiscretization_var1_Property = CxvPropertyDeclaration.Register("geoDiscretization_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&8f1bb9b2-792c-4c87-8667-acd17f751516
            DataPath = "@main.Input.Q",
            IsVisibleCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.ISGEO
            {
                DataPath = "@main.CC Nodes.ISGEO",
            },
        }//&1*&&e6f40c99-c2e9-4f05-94a6-e57b4fd4c4cd
        );

        /// <summary>
        /// Value of geoDiscretization_var1
        /// </summary>
        public object geoDiscretization_var1
        {
            // Q is shown only while "CC Nodes.ISGEO" tests true.
            get
            {
                return GetValue(geoDiscretization_var1_Property);
            }
        }

        /// <summary>
        /// [True if spnIntervals_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.INTERVALS; conditionalRef=CxvLogicalTest; diagPropRefId=395b7beeb4b749e4a3717b94e42a4109; diagPropRefVer=0; diagCondRefId=e8e2dabb3c2d432d954f12db8d8eed5c; diagCondRefVer=0; diagPropCondKind=32&$
        /// </summary>
        public static readonly CxvPropertyDeclaration spnIntervals_var1_Property = CxvPropertyDeclaration.Register("spnIntervals_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&395b7bee-b4b7-49e4-a371-7b94e42a4109
            DataPath = "@main.Input.INTERVALS",
            IsVisibleCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.EXINT1
            {
                DataPath = "@main.CC Nodes.EXINT1",
            },
        }//&1*&&e8e2dabb-3c2d-432d-954f-12db8d8eed5c
        );

        /// <summary>
        /// Value of spnIntervals_var1
        /// </summary>
        public object spnIntervals_var1
        {
            // The interval spin box is shown only while "CC Nodes.EXINT1" tests true.
            get
            {
                return GetValue(spnIntervals_var1_Property);
            }
        }

        /// <summary>
        /// [True if txtUpper_var is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.UPPER; conditionalRef=CxvLogicalTest; diagPropRefId=f31826e8ee134b22aed49dea4fb6bf04; diagPropRefVer=0; diagCondRefId=1f5bfb0aadcc4f9eb7d8fd8e7878afec; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUpper_var_Property = CxvPropertyDeclaration.Register("txtUpper_var", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&f31826e8-ee13-4b22-aed4-9dea4fb6bf04
            DataPath = "@main.Input.UPPER",
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.LIMIT
            {
                DataPath = "@main.CC Nodes.LIMIT",
            },
        }//&1*&&1f5bfb0a-adcc-4f9e-b7d8-fd8e7878afec
        );

        /// <summary>
        /// Value of txtUpper_var
        /// </summary>
        public object txtUpper_var
        {
            // The upper limit is enabled only while "CC Nodes.LIMIT" tests true, the same
            // condition as the lower limit.
            get
            {
                return GetValue(txtUpper_var_Property);
            }
        }

        /// <summary>
        /// [True if txtLower_var is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.LOWER; conditionalRef=CxvLogicalTest; diagPropRefId=e859e2f9fb6c46a8b1f66e098436cf97; diagPropRefVer=0; diagCondRefId=e49f39a13bb34a4883148a300cef9d23; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration txtLower_var_Property = CxvPropertyDeclaration.Register("txtLower_var", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVariableProperty()
        {//&0*&&e859e2f9-fb6c-46a8-b1f6-6e098436cf97
            DataPath = "@main.Input.LOWER",
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.LIMIT
            {
                DataPath = "@main.CC Nodes.LIMIT",
            },
        }//&1*&&e49f39a1-3bb3-4a48-8314-8a300cef9d23
        );

        /// <summary>
        /// Value of txtLower_var
        /// </summary>
        public object txtLower_var
        {
            // The lower limit is enabled together with the upper limit under "CC Nodes.LIMIT".
            get
            {
                return GetValue(txtLower_var_Property);
            }
        }

        private ICommand _cmdCreateMesh_Command;
        
        /// <summary>
        /// Delegate command for cmd button callback [Time to start the command dialog for button cmdCreateMesh_var1. Check if it is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.CC Nodes.CMESH; conditionalRef=CxvLogicalTest; diagPropRefId=9c338911be1545fa8761e74c256fcafd; diagPropRefVer=0; diagCondRefId=b997589e3c0744baa4956d8e44943934; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public ICommand cmdCreateMesh_Command
        {
            get
            {
                // The command is built on first access and then cached, so every binding to this
                // property shares one command instance.
                if (_cmdCreateMesh_Command == null)
                {
                    _cmdCreateMesh_Command = new CxvDelegateCommand<object>(cmdCreateMesh_CommandExecute);
                }
                return _cmdCreateMesh_Command;
            }
        }
        
        /// <summary>
        /// Main callback of control cmdCreateMesh_var1 : Execute the commands or method on click of a button. 
        /// </summary>
        /// <param name="parameter">Parameter for the callback if any</param>
        private void cmdCreateMesh_CommandExecute(object parameter)
        {
            // Writing YES and then NO to GMESH pulses the flag: setting YES asks for the mesh to
            // be generated, and resetting it to NO leaves the flag clear so the next click is
            // again a change from NO to YES. Keep the two calls in this order; dropping the second
            // would leave GMESH at YES, and a later click would then set the same value again.
            ResolvedCxsProvider.BatchSet(ExpandDataPath("@main") + ".Input.GMESH" 	 	 	,"value"	 	 	,null	 	 	,"YES");
            // Both writes go through BatchSet on the same expanded path, "@main" followed by
            // ".Input.GMESH", so the path is built fresh on each call and always names the same
            // node.
            ResolvedCxsProvider.BatchSet(ExpandDataPath("@main") + ".Input.GMESH" 	 	 	,"value"	 	 	,null	 	 	,"NO");
        }

        /// <summary>
        /// [True if cmdCreateMesh_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.CC Nodes.CMESH; conditionalRef=CxvLogicalTest; diagPropRefId=9c338911be1545fa8761e74c256fcafd; diagPropRefVer=0; diagCondRefId=b997589e3c0744baa4956d8e44943934; diagCondRefVer=0; diagPropCondKind=44&$
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdCreateMesh_var1_Property = CxvPropertyDeclaration.Register("cmdCreateMesh_var1", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvCmdButtonProperty()
        {//&0*&&9c338911-be15-45fa-8761-e74c256fcafd
            IsEnabledCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.CMESH
            {
                DataPath = "@main.CC Nodes.CMESH",
            },
        }//&1*&&b997589e-3c07-44ba-a495-6d8e44943934
        );

        /// <summary>
        /// Value of cmdCreateMesh_var1
        /// </summary>
        public object cmdCreateMesh_var1
        {
            // The create-mesh button is enabled only while "CC Nodes.CMESH" tests true.
            get
            {
                return GetValue(cmdCreateMesh_var1_Property);
            }
        }

        /// <summary>
        /// [The property descriptor for an element property fetching IN data from CS] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.INTERVAL; diagPropRefId=2bfc7748f5844f3c93b17073a16c817d; diagPropRefVer=0&$
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAttribute_GridData_Property = CxvPropertyDeclaration.Register("grdAttribute_GridData", typeof(MMSetup_Stratt_Subatt_ViewModel), new CxvVectorProperty()
        {//&0*&&2bfc7748-f584-4f3c-93b1-7073a16c817d
             ItemType=typeof(grdAttribute_GridData_ItemTemplate)
        ,
            IndexBasis = new CxvChildCountIndexBasis() //&T
            {
                Name="y",
                DataPath="@main.Input.INTERVAL",
                UseChildId=true,
                ProxyRow=false,
            },
            AllowCollectionChange = false
        }//&1*&
        );

        /// <summary>
        /// Value of grdAttribute_GridData
        /// </summary>
        public object grdAttribute_GridData
        {
            // There is one grid row per child of INTERVAL, indexed by child id through "y". No
            // proxy row is shown, and the user cannot add or remove rows here.
            get
            {
                return GetValue(grdAttribute_GridData_Property);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MMSetup_Stratt_Subatt_ViewModel()
        {
        }
        
        /// <summary>
        /// [Element wise data binding to grdAttribute_GridData] 
        /// </summary>
        public class grdAttribute_GridData_ItemTemplate: MMViewModel
        {

            /// <summary>
            /// [True if txtInt_var1 is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.INTERVAL.@y; diagPropRefId=a1ad5a919e3048128aa59f4dffaa106a; diagPropRefVer=0&$
            /// </summary>
            public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof(MMSetup_Stratt_Subatt_ViewModel.grdAttribute_GridData_ItemTemplate), new CxvVariableProperty()
            {//&0*&&a1ad5a91-9e30-4812-8aa5-9f4dffaa106a
                DataPath = "@main.Input.INTERVAL.@y",
            }//&1*&
            );

            /// <summary>
            /// Value of txtInt_var1
            /// </summary>
            public object txtInt_var1
            {
                // Inside a row, "@y" is filled in with that row's child id.
                get
                {
                    return GetValue(txtInt_var1_Property);
                }
            }

            /// <summary>
            /// [True if MMLBUText1_upper is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.PARTICLESIZ2.@y; conditionalRef=CxvLogicalTest; diagPropRefId=0350fbc1b1f34a4cb98b4652b7eae6c0; diagPropRefVer=0; diagCondRefId=f362320ad9cd4e8b9d200ce826eb188a; diagCondRefVer=0; diagPropCondKind=44&$
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText1_upper_Property = CxvPropertyDeclaration.Register("MMLBUText1_upper", typeof(MMSetup_Stratt_Subatt_ViewModel.grdAttribute_GridData_ItemTemplate), new CxvVariableProperty()
            {//&0*&&0350fbc1-b1f3-4a4c-b98b-4652b7eae6c0
                DataPath = "@main.Input.PARTICLESIZ2.@y",
                IsEnabledCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.USER
                {
                    DataPath = "@main.CC Nodes.USER",
                },
            }//&1*&&f362320a-d9cd-4e8b-9d20-0ce826eb188a
            );

            /// <summary>
            /// Value of MMLBUText1_upper
            /// </summary>
            public object MMLBUText1_upper
            {
                // A row's upper size is editable only while "CC Nodes.USER" tests true.
                get
                {
                    return GetValue(MMLBUText1_upper_Property);
                }
            }

            /// <summary>
            /// [True if lbtuLower_Lower is enabled] &$propRefId=CxvPropertyDeclaration; datapath=@main.Input.PARTICLESIZE.@y; conditionalRef=CxvLogicalTest; diagPropRefId=b70d809d345940b0b1ea1d66bb7c126a; diagPropRefVer=0; diagCondRefId=1de5c10765944315b4b6a75b05a53e64; diagCondRefVer=0; diagPropCondKind=44&$
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuLower_Lower_Property = CxvPropertyDeclaration.Register("lbtuLower_Lower", typeof(MMSetup_Stratt_Subatt_ViewModel.grdAttribute_GridData_ItemTemplate), new CxvVariableProperty()
            {//&0*&&b70d809d-3459-40b0-b1ea-1d66bb7c126a
                DataPath = "@main.Input.PARTICLESIZE.@y",
                IsEnabledCondition = new CxvLogicalTest() //&T &11@main.CC Nodes.USER
                {
                    DataPath = "@main.CC Nodes.USER",
                },
            }//&1*&&1de5c107-6594-4315-b4b6-a75b05a53e64
            );

            /// <summary>
            /// Value of lbtuLower_Lower
            /// </summary>
            public object lbtuLower_Lower
            {
                // A row's lower size is editable only while "CC Nodes.USER" tests true.
                get
                {
                    return GetValue(lbtuLower_Lower_Property);
                }
            }

            /// <summary>
            /// Default constructor.
            /// </summary>
            public grdAttribute_GridData_ItemTemplate()
            {
            }
       }
    }
}
