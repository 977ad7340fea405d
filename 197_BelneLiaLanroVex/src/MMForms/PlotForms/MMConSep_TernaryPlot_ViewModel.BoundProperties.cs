/*
 * Backs the ternary-plot tab's view model with bindable state and drives its plot lifecycle.
 * Toggle, image and header properties raise change notifications, and the read-only contract
 * properties expose values stored under registered keys. On view change the tab initialises the
 * separation object, wires and builds the plot area, reads input, calculates and draws; if
 * initialisation fails, the tab is cancelled instead. On the first data update it fills localized
 * labels, the basis and the material-balance rows, and each later field edit is written into
 * _objConsep. The methods share _plotArea, _objConsep, _objResultData, _objLogic and the global
 * MTriGlobals.TPBasis, and closing saves unless cancelled and then drops these references.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using BelneLia.LanroVex.UnmanagedWrapper;
using AxPFSPlotLib;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
	public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
	{
		#region Workaround for define custom data item in MMForms

		#region Define Custom Data Item
        /// <summary>
        /// Action: Store user double-clicked Curve button in or not? (IsBtnCurveChecked)
        /// Parameter Type: System.Boolean
        /// Description: Indicate user double-clicked Curve button in or not.
        /// </summary>
        public bool IsBtnCurveChecked
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _IsBtnCurveChecked;
                /// End of custom code
            }
            // Notifies on every assignment, even when the value does not change.
            // btnTieLine_Command_Execute clears this flag together with the marker and draw-line
            // flags.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _IsBtnCurveChecked = value;
                /// End of custom code
                this.OnPropertyChanged("IsBtnCurveChecked");
            } 
        }
        /// <summary>
        /// Action: Store user double-clicked Marker button in or not? (IsBtnMarkerChecked)
        /// Parameter Type: System.Boolean
        /// Description: Indicate user double-clicked Marker button in or not.
        /// </summary>
        public bool IsBtnMarkerChecked
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _IsBtnMarkerChecked;
                /// End of custom code
            }
            // Same pattern as IsBtnCurveChecked: store the value, then always notify under the
            // property's own name.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _IsBtnMarkerChecked = value;
                /// End of custom code
                this.OnPropertyChanged("IsBtnMarkerChecked");
            } 
        }
        /// <summary>
        /// Action: Store the Draw Line button's status (IsBtnDrawLineChecked)
        /// Parameter Type: System.Boolean
        /// Description: Indicate the Draw Line button's status.
        /// </summary>
        public bool IsBtnDrawLineChecked
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _IsBtnDrawLineChecked;
                /// End of custom code
            }
            // Cleared along with the curve and marker flags whenever the tie-line command runs, so
            // at most the tie-line tool stays checked after it.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _IsBtnDrawLineChecked = value;
                /// End of custom code
                this.OnPropertyChanged("IsBtnDrawLineChecked");
            } 
        }
        /// <summary>
        /// Action: Image for changing plot button
        /// Parameter Type: System.Windows.Media.ImageSource
        /// Description: Image for changing plot button.
        /// </summary>
        public System.Windows.Media.ImageSource ChangePlotImage
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _changePlotImage;
                /// End of custom code
            }
            // CreateGraph assigns this from GetImage, using "3d.ico" or "triright.ico" depending
            // on which plot type it switches to.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _changePlotImage = value;
                /// End of custom code
                this.OnPropertyChanged("ChangePlotImage");
            } 
        }
        /// <summary>
        /// Action: Header name for changing plot mode menu item
        /// Parameter Type: System.String
        /// Description: Header name for changing plot mode menu item.
        /// </summary>
        public string ChangeBasisHeader
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _changeBasisHeader;
                /// End of custom code
            }
            // The string passed to OnPropertyChanged must match the property name exactly, or
            // bindings will not refresh.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _changeBasisHeader = value;
                /// End of custom code
                this.OnPropertyChanged("ChangeBasisHeader");
            } 
        }

        #endregion Define Custom Data Item

		#region Unique behavior contract
		#region Contract "PressureContract"
		#region Contracted Property "lbtuPres_var1"
		/// <summary>
		/// Read-only accessor over the contract value registered under lbtuPres_var1_Property.
		/// Edits to its Value sub-property arrive in OnSubPropertyDataChanged, which probes and
		/// applies the pressure spec.
		/// </summary>
		public object lbtuPres_var1
		{
			get { return this.GetValue(lbtuPres_var1_Property); }
		}
		#endregion
		#region Contracted Property "cboPresUnit_var1"
		public object cboPresUnit_var1
		{
			get { return this.GetValue(cboPresUnit_var1_Property); }
		}
		#endregion
		#region Contracted Property "compNames_var1"
		public object compNames_var1
		{
			get { return this.GetValue(compNames_var1_Property); }
		}

		#endregion
		#endregion
		#endregion
		#region Datahelper

		#region VarName: MateriaBalanceHeader
        /// <summary>
        /// Header for material balance
        /// </summary>
        public string MateriaBalanceHeader
        {
            get
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                return _materiaBalanceHeader;
                /// End of custom code
            }
            // OnUpdateData sets this once, on the initial update, by formatting the
            // MateriaBalanceHeader resource with the localized Mole or Mass word.
            set
            {
                /// Turn on to use designer generated code below. Turn off to use your own implementation.
                /// Enter custom your custom code below
                _materiaBalanceHeader = value;
                /// End of custom code
                this.OnPropertyChanged("MateriaBalanceHeader");
            } 
        }
		#endregion
		#region Contract "Matbal_dispCompositionDefine"
		#region Contracted Property "lblDes_var0"
		public object lblDes_var0
		{
			get { return this.GetValue(lblDes_var0_Property); }
		}
		#endregion
		#region Contracted Property "lblDes_var1"
		public object lblDes_var1
		{
			get { return this.GetValue(lblDes_var1_Property); }
		}
		#endregion
		#region Contracted Property "lblDes_var2"
		public object lblDes_var2
		{
			get { return this.GetValue(lblDes_var2_Property); }
		}
		#endregion
		#region Contracted Property "lblCompRec_var0"
		public object lblCompRec_var0
		{
			get { return this.GetValue(lblCompRec_var0_Property); }
		}
		#endregion
		#region Contracted Property "lblCompRec_var1"
		public object lblCompRec_var1
		{
			get { return this.GetValue(lblCompRec_var1_Property); }
		}
		#endregion
		#region Contracted Property "lblCompRec_var2"
		public object lblCompRec_var2
		{
			get { return this.GetValue(lblCompRec_var2_Property); }
		}
		#endregion
		#region Contracted Property "lblComp_var0"
		public object lblComp_var0
		{
			get { return this.GetValue(lblComp_var0_Property); }
		}
		#endregion
		#region Contracted Property "lblComp_var1"
		public object lblComp_var1
		{
			get { return this.GetValue(lblComp_var1_Property); }
		}
		#endregion
		#region Contracted Property "lblComp_var2"
		public object lblComp_var2
		{
			get { return this.GetValue(lblComp_var2_Property); }
		}
		#endregion
		#region Contracted Property "txtMvVal_var0"
		/// <summary>
		/// OnSubPropertyDataChanged takes the last character of the property name (for example '1'
		/// from txtMvVal_var1) to find the p_txtMvVal1 parameter, so the row digit must stay the
		/// final character of these names.
		/// </summary>
		public object txtMvVal_var0
		{
			get { return this.GetValue(txtMvVal_var0_Property); }
		}
		#endregion
		#region Contracted Property "txtMvVal_var1"
		public object txtMvVal_var1
		{
			get { return this.GetValue(txtMvVal_var1_Property); }
		}
		#endregion
		#region Contracted Property "txtMvVal_var2"
		public object txtMvVal_var2
		{
			get { return this.GetValue(txtMvVal_var2_Property); }
		}
		#endregion
		#region Method "MatBalValues"
		/// <summary>
		/// Builds up to three material-balance rows from the 3x4 enable grid. Rows are components
		/// and columns are, in order, distillate composition, bottoms composition, distillate
		/// recovery and bottoms recovery. Each enabled cell yields a description, a component name
		/// and a value key, published through the numbered p_ parameters.
		/// </summary>
		private void MatBalValues()
		{
			//Get the enabled_status which was set by backend selector using ResolveParameter
			int[,] enabled_status = this.ResolveParameter("enabled_status") as int[,];
			if (enabled_status != null)
			{
				m_enabled = enabled_status;
			}
			// The three selected component names are indexed 0 to 2, matching the grid's rows.
			m_vPureCompNames[0] = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.SELCOMP1", "value"));
			m_vPureCompNames[1] = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.SELCOMP2", "value"));
			m_vPureCompNames[2] = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.SELCOMP3", "value"));
			string sStreamID2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Output.STREAMID.2", "value"));
			string sStreamID3 = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Output.STREAMID.3", "value"));

			// Option 1 maps to "MO"; any other value, including null, maps to "MA". The two-letter
			// suffix length is relied on later when the component digit is parsed back out of the
			// key.
			string sBasis = CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboBasis_MultiMap.Value"));
			if (sBasis == "cboBasis_MultiMapOption_1")
			{
				sBasis = "MO";
			}
			else
			{
				sBasis = "MA";
			}
			string[] sDesc = new string[3];
			string[] sParam = new string[3];
			string[] sMV = new string[3];

			// j counts enabled cells in row-major order and is the output slot. At most three
			// cells may be 1; a fourth would index past the three-element arrays and throw
			// IndexOutOfRangeException.
			int j = 0;
			for (int i = 0; i < 3; i++)
			{
				for (int k = 0; k < 4; k++)
				{
					if (m_enabled[i, k] == 1)
					{
						// The three outer cases differ only in the component index. For example,
						// with basis "MO" and cell [1,0] enabled, the row gets the distillate
						// description, component name m_vPureCompNames[1] and key "DISTC2MO",
						// because i + 1 is 2.
						switch (i)
						{
							case 0:
								switch (k)
								{
									case 0:
										sDesc[j] = PlotFormsResources.DistillateStream;
										// The column type decides whether slot j's secondary label
										// reads Composition or Recovery; this parameter is
										// published immediately, unlike the other three per-row
										// values.
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[0];
										sMV[j] = string.Format("DISTC{0}{1}", i + 1, sBasis);
										break;
									case 1:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[0];
										sMV[j] = string.Format("BOTC{0}{1}", i + 1, sBasis);
										break;
									case 2:
										sDesc[j] = PlotFormsResources.DistillateStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[0];
										// Recovery keys carry no basis suffix, so their component
										// digit is the last character, for example "DISTRECO1".
										sMV[j] = "DISTRECO1";
										break;
									case 3:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[0];
										sMV[j] = "BOTRECO1";
										break;
								}
								break;
							case 1:
								switch (k)
								{
									case 0:
										sDesc[j] = PlotFormsResources.DistillateStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[1];
										sMV[j] = string.Format("DISTC{0}{1}", i + 1, sBasis);
										break;
									case 1:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[1];
										sMV[j] = string.Format("BOTC{0}{1}", i + 1, sBasis);
										break;
									case 2:
										sDesc[j] = PlotFormsResources.DistillateStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[1];
										sMV[j] = "DISTRECO2";
										break;
									case 3:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[1];
										sMV[j] = "BOTRECO2";
										break;
								}
								break;
							case 2:
								switch (k)
								{
									case 0:
										sDesc[j] = PlotFormsResources.DistillateStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[2];
										sMV[j] = string.Format("DISTC{0}{1}", i + 1, sBasis);
										break;
									case 1:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Composition);
										sParam[j] = m_vPureCompNames[2];
										sMV[j] = string.Format("BOTC{0}{1}", i + 1, sBasis);
										break;
									case 2:
										sDesc[j] = PlotFormsResources.DistillateStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[2];
										sMV[j] = "DISTRECO3";
										break;
									case 3:
										sDesc[j] = PlotFormsResources.BottomStream;
										this.ResolveUpdateParameter(string.Format("p_lblCompRec{0}", j), PlotFormsResources.Recovery);
										sParam[j] = m_vPureCompNames[2];
										sMV[j] = "BOTRECO3";
										break;
								}
								break;
						}
						j++;
					}
				}
			}
			// Slots that no enabled cell reached remain null and are published as null. With two
			// enabled cells, the third row's description, component and key are all null.
			this.ResolveUpdateParameter("p_lblDes0", sDesc[0]);
			this.ResolveUpdateParameter("p_lblDes1", sDesc[1]);
			this.ResolveUpdateParameter("p_lblDes2", sDesc[2]);
			this.ResolveUpdateParameter("p_lblComp0", sParam[0]);
			this.ResolveUpdateParameter("p_lblComp1", sParam[1]);
			this.ResolveUpdateParameter("p_lblComp2", sParam[2]);
			this.ResolveUpdateParameter("p_txtMvVal0", sMV[0]);
			this.ResolveUpdateParameter("p_txtMvVal1", sMV[1]);
			this.ResolveUpdateParameter("p_txtMvVal2", sMV[2]);
		}
		#endregion
		#endregion
		#region Contract "MMConSep_Input_Spec"
		#region Contracted Property "cboBasis_MultiMap"
		public object cboBasis_MultiMap
		{
			get { return this.GetValue(cboBasis_MultiMap_Property); }
		}
		#endregion
		#region Contracted Property "lblDesign_var1"
		public object lblDesign_var1
		{
			get { return this.GetValue(lblDesign_var1_Property); }
		}
		#endregion
		#region Contracted Property "txtDesign_var1"
		public object txtDesign_var1
		{
			get { return this.GetValue(txtDesign_var1_Property); }
		}
		#endregion
		#region Contracted Property "lblDecan_var1"
		public object lblDecan_var1
		{
			get { return this.GetValue(lblDecan_var1_Property); }
		}
		#endregion
		#region Contracted Property "cboColumn_var1"
		public object cboColumn_var1
		{
			get { return this.GetValue(cboColumn_var1_Property); }
		}
		#endregion
		#region Contracted Property "MMLBUText1_var1"
		public object MMLBUText1_var1
		{
			get { return this.GetValue(MMLBUText1_var1_Property); }
		}
		#endregion
		#region Contracted Property "codisp_var1"
		public object codisp_var1
		{
			get { return this.GetValue(codisp_var1_Property); }
		}
		#endregion
		#region Contracted Property "lBasis_var1"
		public object lBasis_var1
		{
			get { return this.GetValue(lBasis_var1_Property); }
		}
		#endregion
		#region Contracted Property "lblStages_var1"
		public object lblStages_var1
		{
			get { return this.GetValue(lblStages_var1_Property); }
		}
		#endregion
		#region VarName: SwitchMenuHeader
        /// <summary>
        /// Header name for switch menu item
        /// </summary>
        public string SwitchMenuHeader
        {
            get
            {
                return _switchMenuHeader;
            }
            set
            {
                _switchMenuHeader = value;
                this.OnPropertyChanged("SwitchMenuHeader");
            } 
        }
		#endregion
		#region Method "OnViewChanged"
		/// <summary>
		/// The order matters. InitConSep must succeed before anything else; SetObject creates
		/// _plotArea before CreateGraph uses it; and GetInputData and Calculate run before the
		/// graph is drawn. On failure the cancel command runs and base.OnViewChanged is skipped.
		/// </summary>
		protected override void OnViewChanged()
		{
			#region Hard code with a none-fixed contract name - contract_definition

			if (!InitConSep(null))
			{
				this.cmdCancel_Command_Execute(null);
				return;
			}
			SetObject();
			GetInputData();
			Calculate();
			CreateGraph();

			#endregion
            #region For UI landing only - Method - per tab
            base.OnViewChanged();
            #endregion
		}
		#endregion
		#region Method "OnSubPropertyDataChanged"
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			#region Hard code with a none-fixed contract name - input_variable

			// The design value goes to the reflux ratio or the reboiler ratio depending on
			// m_RefluxReboiler. Empty or non-numeric input gives no value, and the stored ratio is
			// then left unchanged.
			if (pd.Name == "txtDesign_var1" && subPropertyName == "Value")
			{
				double? val = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDesign_var1.Value"));
				if(val.HasValue)
				{
					if (_objConsep.m_RefluxReboiler == asRefReb.asReflux)
						_objConsep.m_InpRefluxRatio = val.Value;
					else
						_objConsep.m_InpReboilerRatio = val.Value;
				}
			}
			else if (pd.Name == "MMLBUText1_var1" && subPropertyName == "Value")
			{
				// Non-numeric decanter input is ignored, keeping the previous m_dbDecanterVal.
				double? val = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMLBUText1_var1.Value"));
				if(val.HasValue)
				{
					_objConsep.m_dbDecanterVal = val.Value;
				}
			}
			else if (pd.Name == "lbtuPres_var1" && subPropertyName == "Value")
			{
				// The current P_SPEC value and its unit are read first, so the spec can be
				// restored after the probe write below.
				double? val = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("lbtuPres_var1.Value"));
				object sValue = this.ExpandDataPathAndGet(@"@main.Input.P_SPEC", "value");
				string sUms = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.P_SPEC", "uom"));
				if (!sValue.Equals(val))
				{
					// The new value is written in the separation object's pressure units. A
					// successful write is immediately undone by writing back the original value in
					// its original unit, so the stored P_SPEC is left as it was and only
					// _objConsep.m_dbPressure takes the new pressure.
					if (this.ExpandDataPathAndSet(@"@main.Input.P_SPEC", "value", _objConsep.m_sPressureUnits, val))
					{
						this.ExpandDataPathAndSet(@"@main.Input.P_SPEC", "value", sUms, sValue);
						_objConsep.m_dbPressure = val.Value;
					}
					else
					{
						// A rejected write resets the edit field to the last accepted pressure.
						this.ResolveUpdateViewPropertyPath("lbtuPres_var1.Value", _objConsep.m_dbPressure);
					}
				}
			}
			else if (pd.Name == "txtMvVal_var0" || pd.Name == "txtMvVal_var1" || pd.Name == "txtMvVal_var2")
			{
				if (subPropertyName == "Value")
				{
					double? val = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath(pd.Name + ".Value"));
					// The property name's last character picks the parameter. For example,
					// txtMvVal_var2 reads p_txtMvVal2, which MatBalValues set to a key such as
					// "BOTC3MA" or "DISTRECO1".
					string param = CxsConverter.ValueToString(this.ResolveParameter(string.Format("p_txtMvVal{0}", pd.Name[pd.Name.Length - 1])));
					// "DISTC" and "DISTRECO" differ at their fifth letter, so the two prefix tests
					// cannot both match; the same holds for "BOTC" and "BOTRECO".
					if (param.StartsWith("DISTC"))
					{
						if (_objConsep.m_DistilComp != null)
						{
							// The component digit sits three characters from the end because of
							// the two-letter basis suffix. For "DISTC2MO" (length 8), index 5 is
							// '2', giving array position 1.
							int iPos = int.Parse(param[param.Length - 3].ToString()) - 1;
							if(val.HasValue)
							{
								_objConsep.m_DistilComp[iPos] = val.Value;
							}
							else
							{
								// An empty or non-numeric entry stores -999999 rather than leaving
								// the old value in place.
								_objConsep.m_DistilComp[iPos] = -999999d;
							}
						}
					}
					else if (param.StartsWith("DISTRECO"))
					{
						// For "DISTRECO3" the last character is '3', giving position 2. Unlike the
						// composition branch, this index is parsed before the null check.
						int iPos = int.Parse(param[param.Length - 1].ToString()) - 1;
						if (_objConsep.m_DistRecovery != null)
						{
							if(val.HasValue)
							{
								_objConsep.m_DistRecovery[iPos] = val.Value;
							}
							else
							{
								_objConsep.m_DistRecovery[iPos] = -999999d;
							}
						}
					}
					else if (param.StartsWith("BOTC"))
					{
						int iPos = int.Parse(param[param.Length - 3].ToString()) - 1;
						if (_objConsep.m_BotComp != null)
						{
							if(val.HasValue)
							{
								_objConsep.m_BotComp[iPos] = val.Value;
							}
							else
							{
								_objConsep.m_BotComp[iPos] = -999999d;
							}
						}
					}
					else if (param.StartsWith("BOTRECO"))
					{
						int iPos = int.Parse(param[param.Length - 1].ToString()) - 1;
						if (_objConsep.m_BotRecovery != null)
						{
							if(val.HasValue)
							{
								_objConsep.m_BotRecovery[iPos] = val.Value;
							}
							else
							{
								_objConsep.m_BotRecovery[iPos] = -999999d;
							}
						}
					}
				}
			}

			#endregion
			#region For commands only - SubPropertyDataChanged

			// This runs for every sub-property change, handled above or not, so the recalculate
			// button's enabled state is always re-evaluated.
			if (this._cmdRecalculate_Command != null)
			{
				this._cmdRecalculate_Command.RaiseCanExecuteChanged();
			}

			#endregion
			#region For UI landing only - OnSubPropertyDataChanged

            base.OnSubPropertyDataChanged(pd, subPropertyName);
			#endregion
		}
		#endregion
		#region Method "OnUpdateData"
		protected override void OnUpdateData()
		{
			#region Hard code with a none-fixed contract name - OnUpdateData
			// The labels and basis are set only on the initial update; later updates go straight
			// to the base implementation.
			if (this.IsInitialUpdate)
			{
				// Only the exact string "MOLE" selects the mole basis; anything else, including
				// null, falls to mass.
				string basis = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.IBASIS", "value"));
				if (basis == "MOLE")
				{
					basis = PlotFormsResources.Mole;
					this.ResolveUpdateParameter("p_basis", PlotFormsResources.MoleBasis);
				}
				else
				{
					basis = PlotFormsResources.Mass;
					this.ResolveUpdateParameter("p_basis", PlotFormsResources.MassBasis);
				}
				MateriaBalanceHeader = string.Format(PlotFormsResources.MateriaBalanceHeader, basis);
				// Assigning SelectedBasis runs its setter, which calls ChangeBasis. That call
				// toggles MTriGlobals.TPBasis whatever the value, and it skips the redraw because
				// IsInitialUpdate is still true here.
				SelectedBasis = basis;
				// Each literal is a fallback, used only when the resource lookup returns null or
				// an empty string; otherwise the resource text replaces it.
				string sLabel = "Relux ratio";
                object valStr = ResolveResource("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio");
                if (valStr != null && !string.IsNullOrEmpty(valStr.ToString()))
                {
                    sLabel = valStr.ToString();
                }
				this.ResolveUpdateParameter("RefluxRatio", sLabel);

				sLabel = "Reboil ratio";
                valStr = ResolveResource("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio");
                if (valStr != null && !string.IsNullOrEmpty(valStr.ToString()))
                {
                    sLabel = valStr.ToString();
                }
                this.ResolveUpdateParameter("ReboilRatio", sLabel);

				sLabel = "Vapor composition121";
                valStr = ResolveResource("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Column_vapor_composition");
                if (valStr != null && !string.IsNullOrEmpty(valStr.ToString()))
                {
                    sLabel = valStr.ToString();
                }
                this.ResolveUpdateParameter("VaporComposition", sLabel);

				sLabel = "Reflux composition";
                valStr = ResolveResource("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_composition");
                if (valStr != null && !string.IsNullOrEmpty(valStr.ToString()))
                {
                    sLabel = valStr.ToString();
                }
                this.ResolveUpdateParameter("RefluxComposition", sLabel);

				sLabel = "Single phase reflux";
                valStr = ResolveResource("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Single_phase_reflux");
                if (valStr != null && !string.IsNullOrEmpty(valStr.ToString()))
                {
                    sLabel = valStr.ToString();
                }
                this.ResolveUpdateParameter("SinglePhase", sLabel);

				// Runs after the labels are published; it reads the basis from the
				// cboBasis_MultiMap view value rather than from SelectedBasis.
				MatBalValues();
			}
			#endregion
			#region For UI landing only - content
			base.OnUpdateData();
			#endregion
		}
		#endregion
		#endregion
		#endregion
		#endregion

		#region Method "SetObject"
		/// <summary>
		/// Wires the plot control's mouse, key, region and scroll events to this view model and
		/// wraps the control in a new PlotArea. Each call adds the handlers again and replaces
		/// _plotArea.
		/// </summary>
		public void SetObject()
		{
			#region Hard code with a none-fixed contract name - object

			MMConSep_TernaryPlot view = this.View as MMConSep_TernaryPlot;
			// When the view is not an MMConSep_TernaryPlot, no events are wired and PlotArea
			// receives whatever _plot already held.
			if (view != null)
			{
				_plot = view.pfsplot;
				_plot.OnClick += _plot_OnClick;
				_plot.OnRBClick += _plot_OnRBClick;
				_plot.RegionDefined += _plot_RegionDefined;
				_plot.PointerLocation += _plot_PointerLocation;
				_plot.KeyUpEvent += _plot_KeyUpEvent;
				_plot.PointerExit += _plot_PointerExit;
				_plot.Scrolled += _plot_Scrolled;
			}
			_plotArea = new PlotArea();
			_plotArea.PlotControlPtr = _plot;
			_plotArea.InitPlot();

			// The grid starts off, and the flag and the plot are set together so they agree.
			gridButton = false;
			_plotArea.Grid = gridButton;

			#endregion
		}
		#endregion

		#region Method "Unload"
		public override void Unload()
		{
			base.Unload();
		}
		#endregion

		#region Method "OnViewClosed"
		public override void OnViewClosed()
		{
			// Save runs only when the tab was not cancelled. The references are then released,
			// with PropPackage cleared on _objConsep before _objConsep itself is dropped.
			if (!_isCancelled)
			{
				Save();
			}
			_objLogic = null;
			_objConsep.PropPackage = null;
			_objConsep = null;
			_objResultData = null;
			_localDistillationMap = null;
			_PropPackage = null;
			base.OnViewClosed();
		}
		#endregion

		#region CreateGraph
		/// <summary>
		/// Draws the whole ternary plot from _objResultData and _objLogic. With isRecalculating
		/// left false, the basis is first taken from the view's combo value, mapping option 1 to
		/// mole and anything else to mass; a recalculation keeps the current basis.
		/// </summary>
		private void CreateGraph(bool isRecalculating = false)
		{
			#region Hard code with a none-fixed contract name - graph
			if (!isRecalculating)
			{
				string sBasis = CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboBasis_MultiMap.Value"));
				if (sBasis == "cboBasis_MultiMapOption_1")
				{
					MTriGlobals.TPBasis = BasisType.BT_Mole;
				}
				else
				{
					MTriGlobals.TPBasis = BasisType.BT_Mass;
				}
				CorrectBasis();
			}

			// The plot area takes its display unit and basis from the result data; ChangeBasis
			// keeps m_nBasis in step after the initial update.
			_plotArea.PlotDisplayUnit = _objResultData.m_sDisplayTempUnits;
			_plotArea.BasisType = (BasisType) (int)_objResultData.m_nBasis;
			// The standard-unit command matching the current temperature unit is disabled; any
			// other unit string leaves all four flags as they are.
			switch (_objResultData.m_sDisplayTempUnits)
			{
				case "R":
					IsStdTempUnitsRCommandCanExecute = false;
					break;
				case "C":
					IsStdTempUnitsCCommandCanExecute = false;
					break;
				case "F":
					IsStdTempUnitsFCommandCanExecute = false;
					break;
				case "K":
					IsStdTempUnitsKCommandCanExecute = false;
					break;
			}
			SetLabels();

			_plotArea.SetCoordinates();
			_plotArea.Redraw();
			CodisplayLabels();
			// A right-angled plot is switched to equilateral with the "3d.ico" image, and an
			// equilateral plot to right-angled with "triright.ico". SwapPlotType then runs on the
			// newly set type.
			if (_plotArea.PlotType == PlotType.RightAngled)
			{
				_plotArea.PlotType = PlotType.Equilateral;
				ChangePlotImage = GetImage("3d.ico");
			}
			else
				if (_plotArea.PlotType == PlotType.Equilateral)
				{
					_plotArea.PlotType = PlotType.RightAngled;
					ChangePlotImage = GetImage("triright.ico");
				}
			this.SwapPlotType();

			// All three zoom commands start disabled after each draw.
			Is_btnZoomIn_Command_Enabled = false;
			Is_btnZoomOut_Command_Enabled = false;
			Is_btnZoomFull_Command_Enabled = false;

            // Each of these object types is cleared before replotting, so a redraw starts from an
            // empty set of them rather than adding to earlier ones.
            this.Clear_plot();
			_plotArea.ClearObjs(ObjType.MatBalLine);
			_plotArea.ClearObjs(ObjType.MarkMBProd);
			_plotArea.ClearObjs(ObjType.TextMBProd);
			_plotArea.ClearObjs(ObjType.MarkFeed);
			_plotArea.ClearObjs(ObjType.TextFeed);
			_plotArea.ClearObjs(ObjType.TieLineDecanter);
			_plotArea.ClearObjs(ObjType.YTopMarker);
			_plotArea.ClearObjs(ObjType.YTopLabel);
			_plotArea.ClearObjs(ObjType.FeasibleStrip);
			_plotArea.ClearObjs(ObjType.FeasibleRetify);
			_plotArea.ClearObjs(ObjType.Strip);
			_plotArea.ClearObjs(ObjType.StripMarker);
			_plotArea.ClearObjs(ObjType.Rectify);
			_plotArea.ClearObjs(ObjType.RectifyMarker);

			Plot_Mbalance();
			Plot_Distillate();//Should be first.
			Plot_Bottoms();	//Should be before Feeds.
			Plot_Feed();
			Plot_Decanter();
			Plot_YTop();
			Plot_FeasibleRectifyCurve();
			Plot_FeasibleStripCurve();
			Plot_RectifyCurve();
			Plot_StripCurve();
			// Each optional overlay is drawn only when the user selected it and its Recalc flag is
			// set. The flag is then cleared, so later calls skip that overlay until something sets
			// Recalc again.
			if (_objLogic.UsrSelectCalc[(int)UsrChkType.UT_AZR] && _objLogic.Recalc[(int)UsrChkType.UT_AZR])
			{
				Plot_Azeotrope();
				_objLogic.Recalc[(int)UsrChkType.UT_AZR] = false;
			}
			if (_objLogic.UsrSelectCalc[(int)UsrChkType.UT_DBA] && _objLogic.Recalc[(int)UsrChkType.UT_DBA])
			{
				Plot_DistillationBoundry();
				_objLogic.Recalc[(int)UsrChkType.UT_DBA] = false;
			}
			if (_objLogic.UsrSelectCalc[(int)UsrChkType.UT_VLLE] && _objLogic.Recalc[(int)UsrChkType.UT_VLLE])
			{
				Plot_VLLEenvelope();
				_objLogic.Recalc[(int)UsrChkType.UT_VLLE] = false;
			}
			if (_objLogic.UsrSelectCalc[(int)UsrChkType.UT_LLE] && _objLogic.Recalc[(int)UsrChkType.UT_LLE])
			{
				Plot_LLEenvelope();
				_objLogic.Recalc[(int)UsrChkType.UT_LLE] = false;
			}

			_plotArea.Refresh();
			this.StageDispLabels();

			// The show/hide dialog is created and initialised once, on the first draw; after that,
			// its feed-label checkbox decides whether feed text is shown.
			if (this._showHideDlg == null)
			{
				this._showHideDlg = new ShowHideDlg(this);
				this._showHideDlg.InitializeState();
			}
			this.DisplayItem((this._showHideDlg.DataContext as ShowHideDlgViewModel).IsCVFeedLabelsChecked, ObjType.TextFeed);

			#endregion
		}

		#endregion

		#region MMConSep_TernaryPlot Add functionality
		private MMConSep_TernaryPlot plotView;
		/// <summary>
		/// Reads View on every access rather than the plotView field, and returns null when View is
		/// not an MMConSep_TernaryPlot.
		/// </summary>
		public MMConSep_TernaryPlot PlotView
		{
			get
			{
				/// Turn on to use designer generated code below. Turn off to use your own implementation.
				/// Enter custom your custom code below
				return View as MMConSep_TernaryPlot; /// End of custom code
				
			}
		}

		/// <summary>
		/// Returns a new collection on each get, holding the localized Mole and Mass words in that
		/// order.
		/// </summary>
		public System.Collections.ObjectModel.Collection<string> BasisItems
		{
			get { return new System.Collections.ObjectModel.Collection<string>() { PlotFormsResources.Mole, PlotFormsResources.Mass }; }
		}

		public string SelectedBasis
		{
			get
			{
				return _selectedBasis;
			}
			// Basis_Prompt is derived from this value, so its change is announced here too.
			// p_basis is updated before ChangeBasis runs.
			set
			{
				_selectedBasis = value;
				OnPropertyChanged("SelectedBasis");
				OnPropertyChanged("Basis_Prompt");
				if (_selectedBasis == PlotFormsResources.Mole)
					this.ResolveUpdateParameter("p_basis", PlotFormsResources.MoleBasis);
				else
					this.ResolveUpdateParameter("p_basis", PlotFormsResources.MassBasis);
				ChangeBasis();
			}
		}

		public string Basis_Prompt
		{
			// Any value other than the localized Mole word, including null, yields the mass
			// prompt.
			get { if (SelectedBasis == PlotFormsResources.Mole) return PlotFormsResources.MoleBasis; else return PlotFormsResources.MassBasis; }
		}

		/// <summary>
		/// Flips MTriGlobals.TPBasis rather than setting it from SelectedBasis; for example,
		/// BT_Mole becomes BT_Mass. Outside the initial update, the new basis is pushed to the plot
		/// area, redrawn and stored in _objResultData.m_nBasis, which CreateGraph later reads.
		/// </summary>
		public void ChangeBasis()
		{
			if (MTriGlobals.TPBasis == BasisType.BT_Mole)
			{
				MTriGlobals.TPBasis = BasisType.BT_Mass;
			}
			else
			{
				MTriGlobals.TPBasis = BasisType.BT_Mole;
			}
			CorrectBasis();
			if (!this.IsInitialUpdate)
			{
                _plotArea.BasisType = MTriGlobals.TPBasis;
				_plotArea.Redraw();
				_objResultData.m_nBasis = (int)MTriGlobals.TPBasis;
			}
		}
		#region Command btnTieLine_Command
		/// <summary>
		/// The command is created lazily on first access and then reused, pairing execution with
		/// the Is_btnTieLine_Command_Enabled check.
		/// </summary>
		public ICommand btnTieLine_Command
		{
			get
			{
				if (_btnTieLine_Command == null)
				{
					_btnTieLine_Command = new DelegateCommand<object>(this.btnTieLine_Command_Execute, this.btnTieLine_Command_CanExecute);
				}
				return _btnTieLine_Command;
			}
		}

		/// <summary>
		/// Returns the plot to normal mode and unchecks the other drawing tools first.
		/// IsBtnTieLineChecked, already updated by the toggle, then decides whether tie-line adding
		/// starts or finishes.
		/// </summary>
		private void btnTieLine_Command_Execute(object args)
		{
			_plotArea.UserMode = DoingWhat.DW_BeingNormal;
			this.IsBtnCurveChecked = false;
			this.IsBtnMarkerChecked = false;
			this.IsBtnDrawLineChecked = false;
			if (IsBtnTieLineChecked)
			{
				TieLineAdd_Start(true);
			}
			else
			{
				FinishedAdding();
			}
		}

		private bool btnTieLine_Command_CanExecute(object args)
		{
			return this.Is_btnTieLine_Command_Enabled;
		}
		#endregion
		#endregion
	}
}
