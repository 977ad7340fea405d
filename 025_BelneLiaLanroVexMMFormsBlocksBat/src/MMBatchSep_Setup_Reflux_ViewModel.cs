/*
 * Binds a reflux setup tab for a batch separation block to the model's input data and draws an
 * editable reflux drum geometry. Most members are static property registrations. They tie combo
 * boxes, a check box, a group box and numeric fields to "@main.Input" data paths, and many are
 * enabled by "@main.CC Nodes" flags. The drum geometry is handled in code: a lazily built
 * RefluxGeometry object raises events, and the handlers write to the data store, fill the
 * clipboard or start a drag. Update rebuilds a property watch and reloads every geometry field
 * through it; when the watch reports a dependency change, Update(true) runs again and may
 * recalculate the geometry.
 */
using AspenCxs = BelneLia.CydaRa;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls;
using System.ComponentModel;
using BelneLia.WpfControls.Engineering;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public class MMBatchSep_Setup_Reflux_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region Properties

		/// <summary>
		/// Maps five display choices onto the single SPECTYPE input, each option writing one code:
		/// MASS-D, MOLE-D, MASS-L, MOLE-L or RR. Each option carries a resource key alongside its
		/// fallback display text. The two selector properties below test the same five codes, so
		/// every choice here has a matching numeric field.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboRefluxSpec_MultiMap_Property = CxvPropertyDeclaration.Register(
"cboRefluxSpec_MultiMap", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvMultiMapProperty
  {
    Variables = 
    {
      new CxvMultiMapVariable {
        // This Name is the key that every CxvMultiMapValue below refers to through its Variable
        // field, so the two spellings must match exactly.
        Name = "cboRefluxSpec",
        DataPath = "@main.Input.SPECTYPE"
      }
    },
    Options =
    {
      new CxvMultiMapOption {
        Display = "Distillate mass flow rate",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_DistillateMassFlowRate",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "cboRefluxSpec",
            Value = "MASS-D"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Distillate mole flow rate",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_DistillateMoleFlowRate",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "cboRefluxSpec",
            Value = "MOLE-D"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Reflux mass flow rate",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_RefluxMassFlowRate",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "cboRefluxSpec",
            Value = "MASS-L"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Reflux mole flow rate",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_RefluxMoleFlowRate",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "cboRefluxSpec",
            Value = "MOLE-L"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Reflux ratio",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_RefluxRatio",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "cboRefluxSpec",
            Value = "RR"
          },
        }
      },
    },
  });
		/// <summary>
		/// Returns whatever GetValue holds for the registration above; like every accessor in this
		/// class it is read-only and typed object.
		/// </summary>
		public object cboRefluxSpec_MultiMap
		{
			get
			{
				return GetValue(cboRefluxSpec_MultiMap_Property);
			}
		}

		/// <summary>
		/// Chooses which input the first-liquid field shows from the current SPECTYPE code. For
		/// example, SPECTYPE "MOLE-D" binds the field to FRDIST1 and "RR" binds it to REFLUXRATIO1.
		/// The five conditions cover the five codes written by cboRefluxSpec_MultiMap.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRefluxSpecL1_Property = CxvPropertyDeclaration.Register(
"lbtuRefluxSpecL1", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvPropertySelector {
  Choices =
  {
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          // Each choice's condition compares the SPECTYPE path against one literal code. Adding a
          // new code to the combo above therefore needs a new choice here and in the second-liquid
          // selector.
          DataPath = "@main.Input.SPECTYPE",
          Value = "RR"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.REFLUXRATIO1"
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MOLE-D"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FRDIST1"
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MASS-D"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FMRDIST1"
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MOLE-L"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FRREFLUX1"
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MASS-L"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FMRREFLUX1"
      }
    },
  }
});
		public object lbtuRefluxSpecL1
		{
			get
			{
				return GetValue(lbtuRefluxSpecL1_Property);
			}
		}

		/// <summary>
		/// Same five-way choice as the first-liquid selector, but it binds to the paths ending in
		/// 2, such as "MASS-L" to FMRREFLUX2. Every chosen field also carries an enable test on the
		/// TWOLIQ node path. That test has no Value to compare, unlike the selection tests.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRefluxSpecL2_Property = CxvPropertyDeclaration.Register(
"lbtuRefluxSpecL2", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvPropertySelector {
  Choices =
  {
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "RR"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.REFLUXRATIO2",
        IsEnabledCondition = new CxvLogicalTest {
          DataPath = "@main.CC Nodes.TWOLIQ"
        }
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MOLE-D"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FRDIST2",
        IsEnabledCondition = new CxvLogicalTest {
          DataPath = "@main.CC Nodes.TWOLIQ"
        }
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MASS-D"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FMRDIST2",
        IsEnabledCondition = new CxvLogicalTest {
          DataPath = "@main.CC Nodes.TWOLIQ"
        }
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MOLE-L"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FRREFLUX2",
        IsEnabledCondition = new CxvLogicalTest {
          DataPath = "@main.CC Nodes.TWOLIQ"
        }
      }
    },
    new CxvPropertyChoice
    {
      Conditions =
      {
        new CxvLogicalTest {
          DataPath = "@main.Input.SPECTYPE",
          Value = "MASS-L"
            
        }
      },
      Property = new CxvVariableProperty {
        DataPath = "@main.Input.FMRREFLUX2",
        IsEnabledCondition = new CxvLogicalTest {
          DataPath = "@main.CC Nodes.TWOLIQ"
        }
      }
    },
  }
});
		public object lbtuRefluxSpecL2
		{
			get
			{
				return GetValue(lbtuRefluxSpecL2_Property);
			}
		}

		/// <summary>
		/// Stores the drum orientation as VERTICAL or HORIZONTAL in DRUM_ORIENT. UpdateGeometry
		/// reads this same path and turns exactly these two spellings into a boolean, so renaming a
		/// code here breaks that parse.
		/// </summary>
		public static readonly CxvPropertyDeclaration DrumOrientation_MultiMap_Property = CxvPropertyDeclaration.Register(
"DrumOrientation_MultiMap", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvMultiMapProperty
  {
    Variables = 
    {
      new CxvMultiMapVariable {
        Name = "drumOrientation_var",
        DataPath = "@main.Input.DRUM_ORIENT"
      }
    },
    Options =
    {
      new CxvMultiMapOption {
        // The option Value is an identifier for the option itself; the code written to the data
        // path is the inner "VERTICAL" value.
        Display = "Vertical",
        Value = "drumOrientation_var_MultiMapOption_1",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "drumOrientation_var",
            Value = "VERTICAL"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Horizontal",
        Value = "drumOrientation_var_MultiMapOption_2",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "drumOrientation_var",
            Value = "HORIZONTAL"
          },
        }
      },
    },
  });
		public object DrumOrientation_MultiMap
		{
			get
			{
				return GetValue(DrumOrientation_MultiMap_Property);
			}
		}

		/// <summary>
		/// Writes ELLIPTICAL, FLAT or HEMISPHERICAL into HEADTYPE; each option also has a resource
		/// key and an option identifier.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboHeadType_Property = CxvPropertyDeclaration.Register(
"cboHeadType", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvMultiMapProperty
  {
    Variables = 
    {
      new CxvMultiMapVariable {
        Name = "HeadType",
        DataPath = "@main.Input.HEADTYPE"
      }
    },
    Options =
    {
      new CxvMultiMapOption {
        Display = "Elliptical",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_Elliptical",
        Value = "HeadType_MultiMapOption_1",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "HeadType",
            Value = "ELLIPTICAL"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Flat",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_Flat",
        Value = "HeadType_MultiMapOption_2",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "HeadType",
            Value = "FLAT"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Hemispherical",
        DisplayResourceKey = "MMBatchSep_Setup_Reflux_Hemispherical",
        Value = "HeadType_MultiMapOption_3",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "HeadType",
            Value = "HEMISPHERICAL"
          },
        }
      },
    },
  });
		public object cboHeadType
		{
			get
			{
				return GetValue(cboHeadType_Property);
			}
		}

		/// <summary>
		/// The check box is stored as the strings "YES" and "NO" in REFLUXDRUM and shows unchecked
		/// when no value is present.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkRefluxDurm_Property = CxvPropertyDeclaration.Register(
"chkRefluxDurm", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvBooleanProperty {
	DataPath = "@main.Input.REFLUXDRUM",
	TrueValue = "YES",
	FalseValue = "NO",
	DefaultValue = false
});
		public object chkRefluxDurm
		{
			get
			{
				return GetValue(chkRefluxDurm_Property);
			}
		}

		/// <summary>
		/// The geometry group box and the geometry-spec option group below share the same RFSPEC2
		/// enable test, so they are enabled or disabled together.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraRefluxDurmGeo_Property = CxvPropertyDeclaration.Register(
"fraRefluxDurmGeo", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvGroupBoxProperty
  {
    IsEnabledCondition = new CxvLogicalTest {
      DataPath = "@main.CC Nodes.RFSPEC2"
    }
  });
		public object fraRefluxDurmGeo
		{
			get
			{
				return GetValue(fraRefluxDurmGeo_Property);
			}
		}

		/// <summary>
		/// Chooses which two drum dimensions are given: DL means diameter and tan-tan length, DV
		/// diameter and volume, LV length and volume. UpdateGeometry reads DRUM_GEOM with
		/// Enum.Parse into GeoSpec, so these codes must keep matching GeoSpec member names.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrRefluxSpec_MultiMap_Property = CxvPropertyDeclaration.Register(
"ogrRefluxSpec_MultiMap", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvMultiMapProperty
  {
    Variables = 
    {
      new CxvMultiMapVariable {
        Name = "ogrRefluxSpec",
        DataPath = "@main.Input.DRUM_GEOM"
      }
    },
    Options =
    {
      new CxvMultiMapOption {
        Display = "Diameter + Tan-Tan length",
        Value = "ogrRefluxSpec_MultiMapOption_1",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "ogrRefluxSpec",
            Value = "DL"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Diameter + Volume",
        Value = "ogrRefluxSpec_MultiMapOption_2",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "ogrRefluxSpec",
            Value = "DV"
          },
        }
      },
      new CxvMultiMapOption {
        Display = "Tan-Tan length + Volume",
        Value = "ogrRefluxSpec_MultiMapOption_3",
        Values =
        {
          new CxvMultiMapValue
          {
            Variable = "ogrRefluxSpec",
            Value = "LV"
          },
        }
      },
    },
    IsEnabledCondition = new CxvLogicalTest {
      DataPath = "@main.CC Nodes.RFSPEC2"
    }
  });
		public object ogrRefluxSpec_MultiMap
		{
			get
			{
				return GetValue(ogrRefluxSpec_MultiMap_Property);
			}
		}

		/// <summary>
		/// Diameter, length and volume each have their own enable node: RFSPEC3, RFSPEC4 and
		/// RFSPEC5 respectively.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDiamter_Property = CxvPropertyDeclaration.Register(
"lbtuDiamter", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.DRUM_DIAM",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC3"
  }
});
		public object lbtuDiamter
		{
			get
			{
				return GetValue(lbtuDiamter_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuLength_Property = CxvPropertyDeclaration.Register(
"lbtuLength", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.DRUM_LENGTH",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC4"
  }
});
		public object lbtuLength
		{
			get
			{
				return GetValue(lbtuLength_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuVolume_Property = CxvPropertyDeclaration.Register(
"lbtuVolume", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.DRUM_V",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC5"
  }
});
		public object lbtuVolume
		{
			get
			{
				return GetValue(lbtuVolume_Property);
			}
		}

		/// <summary>
		/// The first-liquid controller settings (set point, gain, integral time, derivative time,
		/// max flow) have no enable condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSetPointL1_Property = CxvPropertyDeclaration.Register(
"lbtuSetPointL1", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty
  {
    DataPath = "@main.Input.SP1"
  });
		public object lbtuSetPointL1
		{
			get
			{
				return GetValue(lbtuSetPointL1_Property);
			}
		}

		/// <summary>
		/// Each second-liquid controller setting, from this set point through lbtuMaxFlowL2, is
		/// enabled by the same RFSPEC1 node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSetPointL2_Property = CxvPropertyDeclaration.Register(
"lbtuSetPointL2", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.SP2",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC1"
  }
});
		public object lbtuSetPointL2
		{
			get
			{
				return GetValue(lbtuSetPointL2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration L1Gain_var_Property = CxvPropertyDeclaration.Register(
"L1Gain_var", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.GAIN1"
});
		public object L1Gain_var
		{
			get
			{
				return GetValue(L1Gain_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration L2Gain_var_Property = CxvPropertyDeclaration.Register(
"L2Gain_var", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.GAIN2",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC1"
  }
});
		public object L2Gain_var
		{
			get
			{
				return GetValue(L2Gain_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuIntegralTimeL1_Property = CxvPropertyDeclaration.Register(
"lbtuIntegralTimeL1", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty
  {
    DataPath = "@main.Input.INTEGRTIME1"
  });
		public object lbtuIntegralTimeL1
		{
			get
			{
				return GetValue(lbtuIntegralTimeL1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuIntegralTimeL2_Property = CxvPropertyDeclaration.Register(
"lbtuIntegralTimeL2", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.INTEGRTIME2",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC1"
  }
});
		public object lbtuIntegralTimeL2
		{
			get
			{
				return GetValue(lbtuIntegralTimeL2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuDerivTimeL1_Property = CxvPropertyDeclaration.Register(
"lbtuDerivTimeL1", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty
  {
    DataPath = "@main.Input.DERIVTIME1"
  });
		public object lbtuDerivTimeL1
		{
			get
			{
				return GetValue(lbtuDerivTimeL1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuDerivTimeL2_Property = CxvPropertyDeclaration.Register(
"lbtuDerivTimeL2", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.DERIVTIME2",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC1"
  }
});
		public object lbtuDerivTimeL2
		{
			get
			{
				return GetValue(lbtuDerivTimeL2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuMaxFlowL1_Property = CxvPropertyDeclaration.Register(
"lbtuMaxFlowL1", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty
  {
    DataPath = "@main.Input.OPMAX1"
  });
		public object lbtuMaxFlowL1
		{
			get
			{
				return GetValue(lbtuMaxFlowL1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuMaxFlowL2_Property = CxvPropertyDeclaration.Register(
"lbtuMaxFlowL2", typeof (MMBatchSep_Setup_Reflux_ViewModel), new CxvVariableProperty {
  DataPath = "@main.Input.OPMAX2",
  IsEnabledCondition = new CxvLogicalTest {
    DataPath = "@main.CC Nodes.RFSPEC1"
  }
});
		public object lbtuMaxFlowL2
		{
			get
			{
				return GetValue(lbtuMaxFlowL2_Property);
			}
		}
        #endregion Properties

        #region Graphic Methods

        #region Drum geometry

        /// <summary>
        /// Built on first access through the RefluxGeometry property; its event handlers stay
        /// attached for the life of this view model.
        /// </summary>
        private RefluxGeometry _refluxGeometry;
        /// <summary>
        /// Null until the first Update; after that it is cleared and reused on every Update rather
        /// than replaced.
        /// </summary>
        private CxvPropertyWatch _cxvPropertyWatch;
        /// <summary>
        /// GeoSpec name seen by the previous UpdateGeometry. It is null before the first load, so
        /// the first Update(true) never triggers a calculation.
        /// </summary>
        private string lastSpec;

        /// <summary>
        /// Every use, including UpdateGeometry, goes through this getter. That guarantees the
        /// object exists and its six handlers are subscribed exactly once before any field is set.
        /// </summary>
        public RefluxGeometry RefluxGeometry
        {
            get
            {
                if (_refluxGeometry == null)
                {
                    _refluxGeometry = new RefluxGeometry();
                    _refluxGeometry.GeometryChanged += _refluxGeometry_InputChanged;
                    _refluxGeometry.ClearRequested += _refluxGeometry_ClearRequested;
                    _refluxGeometry.CutRequested += _refluxGeometry_CutRequested; ;
                    _refluxGeometry.CopyRequested += _refluxGeometry_CopyRequested;
                    _refluxGeometry.PasteRequested += _refluxGeometry_PasteRequested;
                    _refluxGeometry.Dragging += _refluxGeometry_Dragging;
                }

                return _refluxGeometry;
            }
        }

        /// <summary>
        /// Marks the drag handled, then fills the drag's data object with up to three formats
        /// before starting a copy-only drag. The two XML formats are added only when the helper
        /// returns non-null; plain text is always set.
        /// </summary>
        private void _refluxGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
        {
            {
                e.Handled = true;

                // The same case file path feeds both clipboard helper calls below.
                string caseFile = ResolvedCxsProvider.Case.CaseFullFilePath;

                IDataObject  data = e.DataObject;

                // Get ZALDETIA file
                MemoryStream zaldetiaFile = ClipboardHelper.GetZaldetiaFileXml(caseFile, GetProductName());
                if (zaldetiaFile != null)
                {
                    data.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFile);
                }

                // Get Zaldetia Selection
                string zaldetiaSelection = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string>{GetCxsItemMoniker(e.GeometryVariable.DataPath)}, caseFile, GetProductName());
                if (zaldetiaSelection != null)
                {
                    data.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaSelection);
                }

                // Get the numeric value
                double? value = e.GeometryVariable.Value;
                // A value of 2.5 becomes the current-culture text "2.5"; a variable with no value
                // puts an empty string on the text format.
                data.SetData(DataFormats.Text,value.HasValue?value.Value.ToString():String.Empty);

                // DragDrop.DoDragDrop is synchronous in WPF, so this handler returns only after
                // the drop finishes or is cancelled.
                DragDrop.DoDragDrop(sender, data, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Prefixes the expanded data path with "cxs:" and replaces every "appModelV8" with
        /// "appModel". For example, an expanded path "appModelV8.Drum" yields "cxs:appModel.Drum".
        /// The copy and cut handlers build the same string inline rather than calling this method.
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            return "cxs:" + ExpandDataPath(dataPath).Replace("appModelV8","appModel");
        }


        /// <summary>
        /// Parses clipboard text as a double using the current culture. If the clipboard has no
        /// text, GetData returns null, the null-conditional call skips ToString, and TryParse
        /// fails, so the value is left untouched. The same happens for non-numeric text.
        /// </summary>
        void _refluxGeometry_PasteRequested(object sender, EventArgs e)
        {
            double value;
            if (Double.TryParse(ClipboardWrapper.GetData(System.Windows.DataFormats.Text)?.ToString(), out value))
            {
                (sender as GeometryVariable).Value =value ;
            }
        }

        /// <summary>
        /// Puts the variable's moniker and its value text on the clipboard, together with the case
        /// file path and product name, through the same helper used for cut.
        /// </summary>
        void _refluxGeometry_CopyRequested(object sender, EventArgs e)
        {
            GeometryVariable input = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string>{"cxs:" + ExpandDataPath(input.DataPath).Replace("appModelV8","appModel")}, input.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Builds exactly the same clipboard content as the copy handler.
        /// </summary>
        void _refluxGeometry_CutRequested(object sender, EventArgs e)
        {
            GeometryVariable input = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { "cxs:" + ExpandDataPath(input.DataPath).Replace("appModelV8", "appModel") }, input.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());

        }


        /// <summary>
        /// Writes a null "value" for the input's data path and then marks the input's source as
        /// Default. The sender is cast to InputVariable, not GeometryVariable.
        /// </summary>
        void _refluxGeometry_ClearRequested(object sender, EventArgs e)
        {
            var input = sender as InputVariable;

            {
                ExpandDataPathAndSet(input.DataPath, "value", (string)null, null);
                input.DataSource = DataSource.Default;
            }
        }

        /// <summary>
        /// Compares the incoming change against the stored value and unit text before writing. A
        /// null new value clears the stored value, refreshes the data cache, then reloads with
        /// recalculation.
        /// </summary>
        void _refluxGeometry_InputChanged(object sender, InputChangedEventArgs e)
        {
            // Get the datapath of the updated input
            string dtpInput = (sender as InputVariable).DataPath;

            // get the att value of input
            string oldValue = AspenCxs.CxsConverter.ValueToString(ExpandDataPathAndGet(dtpInput, "value"));
            // The stored unit is read as text so it can be compared with the new unit by string,
            // just as the value is.
            string oldUnit = AspenCxs.CxsConverter.ValueToString(ExpandDataPathAndGet(dtpInput, "uom"));


            //update the att value to cxs
            if (e.Value == null)
            {
                {
                    ExpandDataPathAndSet(dtpInput, "value", (object)null);
                    ResolvedCxsProvider.UpdateDataCache();
                    Update(true);
                }

                return;
            }

            {
                // Writes only when the changed attribute differs from the stored text. For
                // example, stored "1.2" with new value 1.2 gives "1.2" == "1.2", so nothing is
                // written and only Update(false) runs.
                if ((e.Attribute == "value" && oldValue != e.Value.ToString())|| (e.Attribute == "uom" && oldUnit != e.Value.ToString()))
                {
                    bool result=false;
                    
                    if (e.Attribute == "value")
                    {
                        result = ExpandDataPathAndSet(dtpInput, "value", e.Value);
                    }
                    else
                    {
                        // A unit change goes through the four-argument overload, passing the new
                        // unit text together with the stored value text.
                        result = ExpandDataPathAndSet(dtpInput, "value", e.Value.ToString(), oldValue);
                    }

                    // The cache is refreshed whether or not the write succeeded, so later reads
                    // see what the store actually holds.
                    ResolvedCxsProvider.UpdateDataCache();

                    // A failed write blanks the displayed value and reloads without recalculation.
                    // A successful write makes no Update call in this method.
                    if (!result)
                    {
                        (sender as GeometryVariable).Value = null;
                        Update(false);
                        return;
                    }

                }
                else
                {
                    Update(false);
                }
            }
        }

        /// <summary>
        /// Reloads the geometry from the store without recalculating whenever the view changes,
        /// then lets the base class continue.
        /// </summary>
        protected override void OnViewChanged()
        {
            Update(false);

            base.OnViewChanged();
        }

        /// <summary>
        /// Creates the watch or clears it and detaches the handler, reloads the geometry through
        /// it, then reattaches the handler. Because the handler is detached during the reload,
        /// dependency changes raised then cannot re-enter Update. The detach and reattach also keep
        /// exactly one subscription.
        /// </summary>
        private void Update(Boolean geometryCalculation)
        {
            //1. update cxs watch
            if (this._cxvPropertyWatch == null)
            {
                this._cxvPropertyWatch = new CxvPropertyWatch();
            }
            else
            {
                this._cxvPropertyWatch.PropertyDependencyChanged -= this.CxvPropertyWatch_PropertyDependencyChanged;
                this._cxvPropertyWatch.Clear();
            }

            //2. update geometry
            UpdateGeometry(geometryCalculation);

            this._cxvPropertyWatch.PropertyDependencyChanged +=
                this.CxvPropertyWatch_PropertyDependencyChanged;
        }

        /// <summary>
        /// Copies value, units and unit choices for diameter, tan-tan length and volume from the
        /// store, reading them through the watch. It then sets head type, orientation and geometry
        /// spec, and finally enables inputs to suit the spec.
        /// </summary>
        private void UpdateGeometry(Boolean geometryCalculation)
        {
            RefluxGeometry.Diameter.Value = AspenCxs.CxsConverter.ValueToDouble(
                ExpandDataPathAndGet(RefluxGeometry.Diameter.DataPath, "value", null, this._cxvPropertyWatch));
            RefluxGeometry.Diameter.Units = AspenCxs.CxsConverter.ValueToString(
                ExpandDataPathAndGet(RefluxGeometry.Diameter.DataPath, "uom", null, this._cxvPropertyWatch));
            RefluxGeometry.Diameter.UnitsList = AspenCxs.CxsConverter.ValueToUnitsCollection(
                ExpandDataPathAndGet(RefluxGeometry.Diameter.DataPath, "uom_options", null, this._cxvPropertyWatch));
            // Only the text "1" marks the field as user input; any other text gives Default. This
            // read passes no watch, unlike the three reads above it.
            if (ExpandDataPathAndGet(RefluxGeometry.Diameter.DataPath, "user_entered").ToString() == "1")
            {
                RefluxGeometry.Diameter.DataSource = DataSource.UserInput;
            }
            else
            {
                RefluxGeometry.Diameter.DataSource = DataSource.Default;
            }
            
            RefluxGeometry.TanTanLength.Value = AspenCxs.CxsConverter.ValueToDouble(
                ExpandDataPathAndGet(RefluxGeometry.TanTanLength.DataPath, "value", null, this._cxvPropertyWatch));
            RefluxGeometry.TanTanLength.Units = AspenCxs.CxsConverter.ValueToString(
                ExpandDataPathAndGet(RefluxGeometry.TanTanLength.DataPath, "uom", null, this._cxvPropertyWatch));
            RefluxGeometry.TanTanLength.UnitsList = AspenCxs.CxsConverter.ValueToUnitsCollection(
                ExpandDataPathAndGet(RefluxGeometry.TanTanLength.DataPath, "uom_options", null, this._cxvPropertyWatch));
            if (ExpandDataPathAndGet(RefluxGeometry.TanTanLength.DataPath, "user_entered").ToString() == "1")
            {
                RefluxGeometry.TanTanLength.DataSource = DataSource.UserInput;
            }
            else
            {
                RefluxGeometry.TanTanLength.DataSource = DataSource.Default;
            }
            
            RefluxGeometry.Volume.Value = AspenCxs.CxsConverter.ValueToDouble(
                ExpandDataPathAndGet(RefluxGeometry.Volume.DataPath, "value", null, this._cxvPropertyWatch));
            RefluxGeometry.Volume.Units = AspenCxs.CxsConverter.ValueToString(
                ExpandDataPathAndGet(RefluxGeometry.Volume.DataPath, "uom", null, this._cxvPropertyWatch));
            RefluxGeometry.Volume.UnitsList = AspenCxs.CxsConverter.ValueToUnitsCollection(
                ExpandDataPathAndGet(RefluxGeometry.Volume.DataPath, "uom_options", null, this._cxvPropertyWatch));
            if (ExpandDataPathAndGet(RefluxGeometry.Volume.DataPath, "user_entered").ToString() == "1")
            {
                RefluxGeometry.Volume.DataSource = DataSource.UserInput;
            }
            else
            {
                RefluxGeometry.Volume.DataSource = DataSource.Default;
            }

            // Enum.Parse is case-sensitive here, so the stored head-type text must exactly match a
            // HeadType member name, or it throws ArgumentException.
            RefluxGeometry.Head.Value =
                (HeadType)
                    Enum.Parse(typeof(HeadType),
                        ExpandDataPathAndGet(RefluxGeometry.Head.DataPath, "value", null, this._cxvPropertyWatch).ToString());

            // Maps "VERTICAL" to "True" and "HORIZONTAL" to "False" before Boolean.Parse. Any
            // other stored text makes Boolean.Parse throw FormatException.
            RefluxGeometry.IsVertical = Boolean.Parse(ExpandDataPathAndGet("@main.Input.DRUM_ORIENT", "value", null, this._cxvPropertyWatch)
						.ToString().Replace("HORIZONTAL", Boolean.FalseString)
						.Replace("VERTICAL", Boolean.TrueString));

            // Accepts either a code such as "DL" or an option identifier. For example,
            // "ogrRefluxSpec_MultiMapOption_2" is replaced with "DV" and then parsed to
            // GeoSpec.DV.
            RefluxGeometry.GeoSpec = (GeoSpec)Enum.Parse(typeof(GeoSpec),ExpandDataPathAndGet("@main.Input.DRUM_GEOM", "value", null, this._cxvPropertyWatch)
						.ToString().Replace("ogrRefluxSpec_MultiMapOption_1",nameof(GeoSpec.DL))
						.Replace("ogrRefluxSpec_MultiMapOption_2",nameof(GeoSpec.DV))
						.Replace("ogrRefluxSpec_MultiMapOption_3",nameof(GeoSpec.LV)));

			GeoSpec geoSpec = RefluxGeometry.GeoSpec;
			// The two given dimensions stay editable, and the third is disabled and marked
			// Calculated. This overrides the source read from the user_entered flag. For example,
			// DV locks tan-tan length as calculated, and an unmatched spec changes nothing.
			switch (geoSpec)
			{
				case GeoSpec.DL:
					RefluxGeometry.Diameter.IsEnabled = true;
					RefluxGeometry.TanTanLength.IsEnabled = true;
					RefluxGeometry.Volume.IsEnabled = false;
					RefluxGeometry.Volume.DataSource = DataSource.Calculated;
					break;
				case GeoSpec.DV:
					RefluxGeometry.Diameter.IsEnabled = true;
					RefluxGeometry.TanTanLength.IsEnabled = false;
					RefluxGeometry.Volume.IsEnabled = true;
					RefluxGeometry.TanTanLength.DataSource = DataSource.Calculated;
					break;
				case GeoSpec.LV:
					RefluxGeometry.Diameter.IsEnabled = false;
					RefluxGeometry.TanTanLength.IsEnabled = true;
					RefluxGeometry.Volume.IsEnabled = true;
					RefluxGeometry.Diameter.DataSource = DataSource.Calculated;
					break;
				default:
					break;
			}
			// Set only after every field has been assigned.
			RefluxGeometry.LoadCompleted = true;
			// Recalculates only when asked to and when the spec matches the previous load.
			// Example: last spec "DL", now "DV" with true skips the calculation and stores "DV";
			// the next Update(true) with "DV" calculates.
			if (geometryCalculation && (lastSpec == RefluxGeometry.GeoSpec.ToString()))
			{
				RefluxGeometry.CalculateGeometry();
			}
			lastSpec = RefluxGeometry.GeoSpec.ToString();
		}

		/// <summary>
		/// Any dependency reported by the watch triggers a full reload with recalculation.
		/// </summary>
		private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
		{
			Update(true);
		}
        #endregion

        #endregion Graphic Methods
    }
}
