/*
 * Backs a tab page for a PT-envelope analysis. Static property declarations tie each control to a
 * node under @main.Input, with enable and visibility tests read mostly from @main.CC Nodes flags,
 * and each declaration's current value is exposed through a getter that calls GetValue. Two nested
 * item types supply the per-row fields of the two vector grids, whose rows come from the children
 * of FLOW and VFRAC. The run command checks hierarchy and case state, calls SimPTEnvelope and then
 * opens a plot wizard, while the save command asks for confirmation once per instance before
 * calling PTEnvSaveAsForm. OnUpdateData computes the chkstream parameter that, together with the
 * MAIN1 flag, decides whether the run button is enabled, then hands over to the base update.
 */
#pragma warning disable 1591
#pragma warning disable 649

// ReSharper disable once CheckNamespace

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    /// Analysis_PTEn_In_PTEn_ViewModel
    public class MMAnalysis_PTEn_In_PTEn_ViewModel : MMTabPageViewModel
    {

        
        #region FirstLevel

        //first level
        public class grdSystem_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
         CxvPropertyDeclaration.Register("MMTextBox2_var1",
                                          typeof(grdSystem_GridData_ItemTemplate),
                                          new CxvVariableProperty
                                              {
                                                   ExposeAs = CxvVariableTypeCode.Real,
                                                   DataPath = "@main.Input.FLOW.@y",
                                                   DisplayedCase = CxsDisplayedCase.LowerCase
                                              });
            /// <summary>
            /// Binds the same FLOW child as MMTextBox2_var1 but sets neither ExposeAs nor
            /// DisplayedCase, so a row exposes two properties for one node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
         CxvPropertyDeclaration.Register("MMTextBox1_var1",
                                          typeof(grdSystem_GridData_ItemTemplate),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.FLOW.@y"
                                              });
            
            /// <summary>
            /// GetValue resolves the declaration above against this row instance; the property
            /// shares the name it was registered under.
            /// </summary>
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            public grdSystem_GridData_ItemTemplate()
            {
            }
        }

        /// <summary>
        /// Row type for MMScrollArea1_GridData, with one editable field and one read-only field per
        /// VFRAC child.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Editable value at VFRAC child y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVfrac_vfrac_Property =
         CxvPropertyDeclaration.Register("txtVfrac_vfrac",
                                          typeof(MMScrollArea1_GridData_ItemTemplate),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.VFRAC.@y"
                                              });
            
            /// <summary>
            /// Reads CVFRAC child y and is marked read-only; it uses the same y as the VFRAC field,
            /// so both fields of a row refer to the same index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCVFrac_var1_Property =
         CxvPropertyDeclaration.Register("txtCVFrac_var1",
                                          typeof(MMScrollArea1_GridData_ItemTemplate),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.CVFRAC.@y", 
                                                IsReadOnly = true
                                              });
            
            public object txtVfrac_vfrac
            {
                get { return GetValue(txtVfrac_vfrac_Property); }
            }
            
            public object txtCVFrac_var1
            {
                get { return GetValue(txtCVFrac_var1_Property); }
            }

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }
        #endregion FirstLevel
        
        #region Variable Declarations
 
        #region Command Declarations       

        /// <summary>
        /// Run button state. It is enabled only when both sub-tests pass: the MAIN1 node flag, and
        /// the view-model parameter chkstream being equal to 1, which OnUpdateData sets. While the
        /// button is disabled, DisabledPrompt carries the Mixture_RunAnalysis resource text.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register(
	"cmdRunAnalysis_var1", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvCmdButtonProperty()
	{
		IsEnabledCondition = new CxvLogicalTest
		{
			Operator = CxvLogicalOperator.LogicalAnd,
			SubConditions = 
			{
				new CxvLogicalTest { DataPath = "@main.CC Nodes.MAIN1" },
                new CxvLogicalTest { Parameter = "chkstream", Operator = CxvLogicalOperator.Equal, Value = 1 }
			}
		}, 
		DisabledPrompt = TormedorResources.Mixture_RunAnalysis
	});
	/// <summary>
	/// Cache for the run command, filled on first access to cmdRunAnalysis_Command.
	/// </summary>
	private ICommand _cmdRunAnalysis_Command;
	
	public ICommand cmdRunAnalysis_Command
	{
		get
		{
			// Lazy creation, so every later get returns the same command object.
			if (this._cmdRunAnalysis_Command == null)
			{
				this._cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);
			}
			return this._cmdRunAnalysis_Command;
		}
	}

    /// <summary>
    /// The save button is visible only when the test on the ADHOC_FORM input node passes; no enable
    /// condition is set.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmdSaveAnalysis_var1_Property =
        CxvPropertyDeclaration.Register("cmdSaveAnalysis_var1",
                                        typeof (MMAnalysis_PTEn_In_PTEn_ViewModel),
                                        new CxvCmdButtonProperty
                                            {
                                                IsVisibleCondition = new CxvLogicalTest
                                                                         {
                                                                             DataPath = "@main.Input.ADHOC_FORM"
                                                                         }
                                            });

    /// <summary>
    /// Cache for the save command, created lazily in the same way as the run command.
    /// </summary>
    private ICommand _cmdSaveAnalysis_Command;

   
    public ICommand cmdSaveAnalysis_Command
    {
        get
        {
            if (_cmdSaveAnalysis_Command == null)
            {
                _cmdSaveAnalysis_Command = new CxvDelegateCommand<object>(cmdSaveAnalysis_CommandExecute);
            }
            return _cmdSaveAnalysis_Command;
        }
    }

    /// <summary>
    /// State value for the run button declaration; the action itself is reached through
    /// cmdRunAnalysis_Command.
    /// </summary>
    public object cmdRunAnalysis_var1
    {
        get { return GetValue(cmdRunAnalysis_var1_Property); }
    }

    public object cmdSaveAnalysis_var1
    {
        get { return GetValue(cmdSaveAnalysis_var1_Property); }
    }

        #endregion Command Declarations


        #region Visibilities

        #endregion Visibilities


        #region CxvMultiMapProperty Declarations

        public static readonly CxvPropertyDeclaration optComp_MultiMap_Property = CxvPropertyDeclaration.Register(
	    "optComp_MultiMap", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvMultiMapProperty()
	    {

            Variables = 
    {
		new CxvMultiMapVariable{Name="optComp_sysopt", DataPath="@main.Input.OPT_COMP"},
	},

    IsEnabledCondition = new CxvLogicalTest { DataPath = "Top.appModelV8.Setup.Main.Input.RUN_CLASS", Operator = CxvLogicalOperator.Equal, Value = "FLOWSHEET" },
    Options = 
        {
            new CxvMultiMapOption
            {
                // Display is the literal label and DisplayResourceKey names its localized
                // resource; Value is the option's own identifier, which is separate from the value
                // written to the node.
                Display = "Specify component flow",
                DisplayResourceKey = "MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Specify_component_flow", 
                Value = "optComp_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "optComp_sysopt",
                        Value = "COMPONENT"
                    },
                },  
            },
            new CxvMultiMapOption
            {
                Display = "Reference flowsheet stream",
                DisplayResourceKey = "MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream", 
                Value = "optComp_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "optComp_sysopt",
                        Value = "STREAM"
                    },
                },  
            },
        },
    });

    public object optComp_MultiMap
    {
        get { return GetValue(optComp_MultiMap_Property); }
    }

        public static readonly CxvPropertyDeclaration grdSystem_GridData_Property = CxvPropertyDeclaration.Register(
	"grdSystem_GridData", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVectorProperty()
	{
		ItemType = typeof(grdSystem_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis
		{
            Name = "y",
            DataPath = "@main.Input.FLOW",
            UseChildId = true,
            ProxyRow = false
		},
        IsVisibleCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONCOMP"
        }


	});

    public object grdSystem_GridData
    {
        get { return GetValue(grdSystem_GridData_Property); }
    }

	/// <summary>
	/// Binds the FLOW node itself rather than one of its children, under the same OPTIONCOMP
	/// visibility as the flow grid.
	/// </summary>
	public static readonly CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property = CxvPropertyDeclaration.Register(
	"lbtuBasisOfFlow_var1", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
	{
        IsVisibleCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONCOMP"
        },
        DataPath = "@main.Input.FLOW"
	});

    public object lbtuBasisOfFlow_var1
    {
        get { return GetValue(lbtuBasisOfFlow_var1_Property); }
    }
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
	"MMScrollArea1_GridData", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVectorProperty()
	{
		ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis
		{
            Name = "y",
            DataPath = "@main.Input.VFRAC",
            UseChildId = true
		}
	});

    public object MMScrollArea1_GridData
    {
        get { return GetValue(MMScrollArea1_GridData_Property); }
    }

        /// <summary>
        /// Check box mapped onto BCURVE, where checked corresponds to the string YES and unchecked
        /// to NO.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDew_BubblePointCurves_curve_Property =
         CxvPropertyDeclaration.Register("chkDew_BubblePointCurves_curve",
                                          typeof(MMAnalysis_PTEn_In_PTEn_ViewModel),
                                          new CxvBooleanProperty
                                              {
                                                DataPath = "@main.Input.BCURVE",
                                                TrueValue = "YES",
                                                FalseValue = "NO"
                                              });

        public object chkDew_BubblePointCurves_curve
        {
            get { return GetValue(chkDew_BubblePointCurves_curve_Property); }
        }
        /// <summary>
        /// Spin box bound to MAXPT, with no enable or visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
         CxvPropertyDeclaration.Register("MMSpinBox1_var1",
                                          typeof(MMAnalysis_PTEn_In_PTEn_ViewModel),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.MAXPT",
                                              });

        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }
        /// <summary>
        /// Bound to PINIT; MMLBUText1_tinit below binds TINIT in the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPressure_pinit_Property =
         CxvPropertyDeclaration.Register("lbtuPressure_pinit",
                                          typeof(MMAnalysis_PTEn_In_PTEn_ViewModel),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.PINIT",
                                              });

        public object lbtuPressure_pinit
        {
            get { return GetValue(lbtuPressure_pinit_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_tinit_Property =
         CxvPropertyDeclaration.Register("MMLBUText1_tinit",
                                          typeof(MMAnalysis_PTEn_In_PTEn_ViewModel),
                                          new CxvVariableProperty
                                              {
                                                DataPath = "@main.Input.TINIT"
                                              });

        public object MMLBUText1_tinit
        {
            get { return GetValue(MMLBUText1_tinit_Property); }
        }
        /// <summary>
        /// REDT is editable only when the STDMETHOD node flag test passes, while the fields further
        /// down are gated by DENMETHOD instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_redt_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_redt",
                                            typeof(MMAnalysis_PTEn_In_PTEn_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    IsEnabledCondition = new CxvLogicalTest
                                                                             {
                                                                                 DataPath = "@main.CC Nodes.STDMETHOD"
                                                                             },
                                                    DataPath = "@main.Input.REDT"
                                                });

        public object MMLBUText2_redt
        {
            get { return GetValue(MMLBUText2_redt_Property); }
        }

        /// <summary>
        /// Stream id exposed as a string and shown only under the OPTIONSTR node flag, which is a
        /// different flag from the OPTIONCOMP one that gates the flow grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStreamID_var1_Property = CxvPropertyDeclaration.Register(
	    "cboStreamID_var1", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
	    {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.OPTIONSTR"
            },
            DataPath = "@main.Input.SID",
            ExposeAs = CxvVariableTypeCode.String
	    });

        public object cboStreamID_var1
        {
            get { return GetValue(cboStreamID_var1_Property); }
        }
        /// <summary>
        /// Each option writes both NPHASE and BLKOPFREWAT. Vapor-Liquid writes NPHASE 2 and
        /// BLKOPFREWAT NO; Vapor-Liquid-Liquid writes 3 and NO. No enable condition is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register(
	"cboValidPhases_MultiMap", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvMultiMapProperty()
	{
            Variables = 
    {
		new CxvMultiMapVariable{Name="cboValidPhases_var1", DataPath="@main.Input.NPHASE"},
		new CxvMultiMapVariable{Name="cboValidPhases_var2", DataPath="@main.Input.BLKOPFREWAT"},
	},
    Options = 
        {
            new CxvMultiMapOption
            {
                // These resource keys use the MMAPr_Anal_PTEn_In_Syst_ViewModel prefix rather than
                // this class's name, so lookups go to those entries.
                Display = "Vapor-Liquid",
                DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", 
                Value = "cboValidPhases_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "cboValidPhases_var1",
                        Value = "2"
                    },
                    new CxvMultiMapValue
                    {
                        Variable = "cboValidPhases_var2",
                        Value = "NO"
                    },
                },  
            },
            new CxvMultiMapOption
            {
                Display = "Vapor-Liquid-Liquid",
                DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", 
                Value = "cboValidPhases_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "cboValidPhases_var1",
                        Value = "3"
                    },
                    new CxvMultiMapValue
                    {
                        Variable = "cboValidPhases_var2",
                        Value = "NO"
                    },
                },  
            },
        },
    });

    public object cboValidPhases_MultiMap
    {
        get { return GetValue(cboValidPhases_MultiMap_Property); }
    }

 	/// <summary>
 	/// Method choice written into PTENV_METH through the variable mathod_value: option 1 writes
 	/// STANDARD and option 2 writes DENSITY. It is enabled under the DEMMETHOD node flag.
 	/// </summary>
 	public static readonly CxvPropertyDeclaration cboMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
	"cboMethod_MultiMap", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvMultiMapProperty()
	{
        Variables = 
    {
		new CxvMultiMapVariable{Name="mathod_value", DataPath="@main.Input.PTENV_METH"},
	},
    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DEMMETHOD" },
    Options = 
        {
            new CxvMultiMapOption
            {
                Display = "Standard",
                DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Standard", 
                Value = "cboMethod_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "mathod_value",
                        Value = "STANDARD"
                    },
                },  
            },
            new CxvMultiMapOption
            {
                Display = "Density",
                DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Density", 
                Value = "cboMethod_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "mathod_value",
                        Value = "DENSITY"
                    },
                },  
            },
        },
    });

    public object cboMethod_MultiMap
    {
        get { return GetValue(cboMethod_MultiMap_Property); }
    }

    /// <summary>
    /// This field and the four bound fields that follow share the DENMETHOD enable test, and each
    /// of them binds a single input node.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText3_maxrhostep_Property = CxvPropertyDeclaration.Register(
    "MMLBUText3_maxrhostep", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
    {
        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" },
        DataPath = "@main.Input.MAX_RHOSTEP",
    });

    public object MMLBUText3_maxrhostep
    {
        get { return GetValue(MMLBUText3_maxrhostep_Property); }
    }

    /// <summary>
    /// Binds PTENV_TLOWER; the next three declarations follow the same pattern for PTENV_TUPPER,
    /// PTENV_PLOWER and PTENV_PUPPER.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText4_tlower_Property = CxvPropertyDeclaration.Register(
    "MMLBUText4_tlower", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
    {
        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" },
        DataPath = "@main.Input.PTENV_TLOWER"
    });

    public object MMLBUText4_tlower
    {
        get { return GetValue(MMLBUText4_tlower_Property); }
    }

    public static readonly CxvPropertyDeclaration MMLBUText5_tupper_Property = CxvPropertyDeclaration.Register(
    "MMLBUText5_tupper", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
    {
        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" },
        DataPath = "@main.Input.PTENV_TUPPER"
    });

    public object MMLBUText5_tupper
    {
        get { return GetValue(MMLBUText5_tupper_Property); }
    }

    public static readonly CxvPropertyDeclaration MMLBUText6_plower_Property = CxvPropertyDeclaration.Register(
    "MMLBUText6_plower", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
    {
        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" },
        DataPath = "@main.Input.PTENV_PLOWER"
    });

    public object MMLBUText6_plower
    {
        get { return GetValue(MMLBUText6_plower_Property); }
    }

    public static readonly CxvPropertyDeclaration MMLBUText7_pupper_Property = CxvPropertyDeclaration.Register(
    "MMLBUText7_pupper", typeof(MMAnalysis_PTEn_In_PTEn_ViewModel), new CxvVariableProperty()
    {
        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" },
        DataPath = "@main.Input.PTENV_PUPPER"
    });

    public object MMLBUText7_pupper
    {
        get { return GetValue(MMLBUText7_pupper_Property); }
    }
        

        #endregion CxvMultiMapProperty Declarations

        #endregion Variable Declarations
        
        

        #region Command Methods

        /// <summary>
        /// Runs the envelope calculation and opens its plot. In a hierarchy with a non-empty
        /// container it first checks three state values and stops with a warning if any check
        /// fails, otherwise it passes the container on; in every other case the container becomes
        /// null. Any exception in these steps is reported by its message in a message box instead
        /// of propagating.
        /// </summary>
        private void cmdRunAnalysis_CommandExecute(object parameter)
        {
            try
            {
                // Values are read from @main and turned into strings before the string comparisons
                // below.
                String id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
                String isHierarchy = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "is_hierarchy"));
                String sysopt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_COMP", "value"));
                String container = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "container"));
                // Only the hierarchy path with a non-empty container runs the extra checks. For
                // example, is_hierarchy 1 with a non-empty container enters; is_hierarchy 0, or an
                // empty container, goes to the else branch.
                if (isHierarchy.Equals("1") && !container.Equals(""))
                {
                    // Its result is compared only with 1 below.
                    int version = this.Grinqdonteditrun();
                    // The case is resolved from the Unity container to call the two custom actions
                    // under Top.appModelV8.Custom Actions.
                    CxsCase CaseData = this.UnityContainer.Resolve<CxsCase>();
                    // The as int? cast yields null when a result is not an int, and the test below
                    // lets a null result pass.
                    int? Object = (CaseData.InvokeAction("Top.appModelV8.Custom Actions", "InqPGC", new object[0]) as int?);
                    int? GoodPDF = (CaseData.InvokeAction("Top.appModelV8.Custom Actions", "GetGoodPDF_Flg", new object[0]) as int?);
                    // Blocks the run when version is 1, when InqPGC returns a non-zero int, or
                    // when GetGoodPDF_Flg returns 0. For example, version 0, InqPGC 0 and GoodPDF
                    // 1 continue, while GoodPDF 0 alone stops with MsgBox_Message21.
                    if (version == 1 || (Object != null && Object.Value != 0) || (GoodPDF != null && GoodPDF.Value == 0))
                    {
                       ShowMessageBox(
                  new ShowMessageBoxEventArgs
                  {
                      Message = Resources.MsgBox_Message21,
                      Title = Resources.MsgBox_Title_Warning,
                      MsgBoxButton = MessageBoxButton.OK,
                      MsgBoxImage = MessageBoxImage.Warning,
                  });
                    // Returning here skips both SimPTEnvelope and the plot wizard.
                    return;
                    }
                }
                else
                {
                    // Clearing container makes SimPTEnvelope run with a null container.
                    container = null;
                }
                // A false result ends the command without a message and without opening a plot.
                if (!BelneLia.LanroVex.MMControls.ViewModelExtensions.SimExtensions.SimPTEnvelope(this, id, container))
                {
                    return;
                }
                String model = base.ExpandDataPath("@main");
                // Plot title text; for example, id PT1 gives PT1 PT-Envelope.
                String result = String.Concat(id, " PT-Envelope");
                
                // id + '$' appends a single character, giving PT1$ for id PT1. model is the
                // expanded @main path string, and the last argument is true.
                var args = new DisplayPlotWizardEventArgs(id + '$', "PT-Envelope", result,
                                                          model, "WpfPLANALYSIS.RibbonPlotWizardMgr", null, null, true);

                DisplayPlotWizard(args);

            }
            catch (Exception e)
            {
                // Only the exception's message text is shown, with no title or icon set.
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = e.Message });
            }
        }
        /// <summary>
        /// Per-instance flag set after the first confirmed save; nothing here resets it.
        /// </summary>
        private bool _saved;
        /// <summary>
        /// On the first click it asks for confirmation with MsgBox_Message14 formatted with the id.
        /// After a confirmed save, every further click only shows MsgBox_Message15 as a warning
        /// titled with the product name.
        /// </summary>
        private void cmdSaveAnalysis_CommandExecute(object parameter)
        {
            string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
            if (_saved)
            {
                ShowMessageBox(
                    new ShowMessageBoxEventArgs
                    {
                        Message = string.Format(Resources.MsgBox_Message15, value),
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Warning,
                        Title = GetProductI18nName(),
                    });
            }
            else
            {
                var showMessageEventArgs = new ShowMessageBoxEventArgs
                    {
                        Message = string.Format(Resources.MsgBox_Message14, value),
                    };
                ShowMessageBox(showMessageEventArgs);
                // The answer is read back from the same args object after ShowMessageBox returns.
                // Any answer other than OK leaves _saved false, so the next click asks again.
                if (showMessageEventArgs.DialogResult == MessageBoxResult.OK)
                {
                    // Set before PTEnvSaveAsForm is called, so the flag is already true while the
                    // save runs.
                    _saved = true;
                    this.PTEnvSaveAsForm();
                }
            }
        }

        #endregion Command Methods
        
        #region Methods

/// <summary>
/// Recomputes the chkstream parameter used by the run button's enable test. For example, GoodPDF 1
/// gives chkstream 1; GoodPDF 0 with CHKSTM true gives 1; GoodPDF 0 with CHKSTM false or null stays
/// 0; a null flag stays null and fails the equality with 1.
/// </summary>
protected override void OnUpdateData()
{
    // Asks for the same GetGoodPDF_Flg value that the run command checks; a non-int result becomes
    // null.
    var GoodPDF = UnityContainer.Resolve<CxsCase>().InvokeAction("Top.appModelV8.Custom Actions", "GetGoodPDF_Flg", new object[0]) as int?;
    // Set first from the raw flag, so any value other than 0 is passed through unchanged.
    ResolveUpdateParameter("chkstream", GoodPDF);
    // Comparing an int? with 0 is false when GoodPDF is null, so a null flag skips the stream
    // check.
    if (GoodPDF == 0)
    {
        // ValueToBoolean can return null, and only an explicit true passes the == true test.
        bool? CheckStreamData = CxsConverter.ValueToBoolean(
                ExpandDataPathAndGet("@main.CC Nodes.CHKSTM", "value"));
        if (CheckStreamData == true)
        {
            ResolveUpdateParameter("chkstream", 1);
        }
    }
    // Called last, after chkstream has its final value for this update.
    base.OnUpdateData();
}

        #endregion Methods
        

    }   
}
