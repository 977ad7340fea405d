using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
	/// <summary>
	/// Interaction logic for TernaryMapScreen.xaml
	/// </summary>
	public partial class TernaryMapScreen : TormedorDocumentControl, System.ComponentModel.INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// Flag to indicate whether loaded event has been called.
		/// </summary>
		private bool _hasLoaded;

		/// <summary>
		/// Choices for Azeos Pressure
		/// </summary>
		private ObservableCollection<string> _pressureUnitsList = new ObservableCollection<string>();

		/// <summary>
		/// Selected Azeos Pressure value
		/// </summary>
		private double _pressure;

		/// <summary>
		/// Choices of Pressure Units
		/// </summary>
		private string _pressureUnit;

		/// <summary>
		/// Store the checked record of checkboxes
		/// </summary>
		private readonly bool[] _CheckedRecord = new bool[8];

		/// <summary>
		/// IsVLLEnvChecked property
		/// </summary>
		private bool _isVLLEnvChecked;

		/// <summary>
		/// IsLLEnvChecked property
		/// </summary>
		private bool _isLLEnvChecked;

		/// <summary>
		/// IsTieLinesChecked property
		/// </summary>
		private bool _isTieLinesChecked;

		/// <summary>
		/// LLE property
		/// </summary>
		private double _LLE;

		/// <summary>
		/// LLEUnitsList property
		/// </summary>
		private ObservableCollection<string> _LLEUnitsList = new ObservableCollection<string>();

		/// <summary>
		/// LLEUnit property
		/// </summary>
		private string _LLEUnit;

		/// <summary>
		/// PlaitTemp property
		/// </summary>
		private double _PlaitTemp;

		/// <summary>
		/// PlaitTemp list
		/// </summary>
		private ObservableCollection<string> _PlaitTempUnitsList = new ObservableCollection<string>();

		/// <summary>
		/// PlaitTemp unit
		/// </summary>
		private string _PlaitTempUnit;

		/// <summary>
		/// IsAzeotropesChecked property. Used to afterselection of checkbox and unselect
		/// of the "Boiling point temperatures" checkbox
		/// </summary>
		private bool _isAzeotropesChecked;

		/// <summary>
		/// IsDistBoudChecked property
		/// </summary>
		private bool _isDistBoudChecked;

		/// <summary>
		/// IsDisCurveChecked property
		/// </summary>
		private bool _isDisCurveChecked;

		/// <summary>
		/// IsIsovoChecked property
		/// </summary>
		private bool _isIsovoChecked;

		/// <summary>
		/// IsVaporCurveChecked property
		/// </summary>
		private bool _isVaporCurveChecked;

		/// <summary>
		/// IsBPTempChecked property
		/// </summary>
		private bool _isBPTempChecked;

		/// <summary>
		/// IsMarkersChecked property
		/// </summary>
		private bool _isMarkersChecked;

		//DLL CAll for the gateway and other properties of Engine----------------------------
		private CDistillationMap m_objDistillationMap = new CDistillationMap();

		/// <summary>
		/// Store tree node list
		/// </summary>
		private ObservableCollection<SplitTreeNode> _treeNodeList = new ObservableCollection<SplitTreeNode>();

		/// <summary>
		/// Help file, provided by IHelp
		/// </summary>
		private string _strHelpFile = "streamana.chm";

		/// <summary>
		/// Help ID, provided by IHelp
		/// </summary>
		private string _strHelpID = "26";

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor
		/// </summary>
		public TernaryMapScreen()
		{
			InitializeComponent();
			Loaded += TernaryMapScreen_Loaded;
		}
		
		/// <summary>
		/// Initilization before loaded event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TernaryMapScreen_Loaded(object sender, RoutedEventArgs e)
		{
			// Loaded can fire more than once for the same control. Without this guard every page
			// handler below would be subscribed again, and the defaults would overwrite the user's
			// choices.
			if (_hasLoaded) return;
			// The XAML bindings (Pressure, units lists, Is...Checked) resolve against this
			// control's own properties.
			DataContext = this;

			// register the event handler in the page
			pageTernayInput.PressureChanged += pageTernayInput_PressureChanged;
			pageTernayInput.PressureUnitsChanged += pageTernayInput_PressureUnitsChanged;
			pageTernayInput.LLTempChanged += pageTernayInput_LLTempChanged;
			pageTernayInput.TempUnitsChanged += pageTernayInput_TempUnitsChanged;
			pageTernayInput.CheckCurves += pageTernayInput_CheckCurves;
			pageTernayInput.CheckAzeotropes += pageTernayInput_CheckAzeotropes;
			pageTernayInput.CheckDistillBound += pageTernayInput_CheckDistillBound;
			pageTernayInput.CheckIsovolat += pageTernayInput_CheckIsovolat;
			pageTernayInput.CheckLLE += pageTernayInput_CheckLLE;
			pageTernayInput.CheckVLLE += pageTernayInput_CheckVLLE;
			pageTernayInput.StopCurveMenu += pageTernayInput_StopCurveMenu;
			pageTernayInput.NoEnvelopes += pageTernayInput_NoEnvelopes;
			pageTernayInput.UpdateStatusBar += page_UpdateStatusBar;

			pagePureComponent.UpdateStatusBar += page_UpdateStatusBar;
			pagePureComponent.InProgress += page_InProgress;
			pageSingular.UpdateStatusBar += page_UpdateStatusBar;
			pageSingular.InProgress += page_InProgress;
			pageAzeoComposition.UpdateStatusBar += page_UpdateStatusBar;
			pageAzeoComposition.InProgress += page_InProgress;

			pageAzeoReport.UpdateStatusBar += page_UpdateStatusBar;
			pageAzeoReport.InProgress += page_InProgress;
			pageTernaryPlot.UpdateStatusBar += page_UpdateStatusBar;
			pageTernaryPlot.InProgress += page_InProgress;

			// Every page gets the same CDistillationMap instance. Input flags such as
			// m_bInputChanged set by one page are seen by all the others.
			pageTernayInput.DistillationMapObj = m_objDistillationMap;
			pagePureComponent.m_objDataClass = m_objDistillationMap;
			pageSingular.m_objDataClass = m_objDistillationMap;
			pageAzeoComposition.m_objDataClass = m_objDistillationMap;
			pageAzeoReport.m_objDataClass = m_objDistillationMap;
			pageTernaryPlot.DistillationMapObj = m_objDistillationMap;

			//Default check Azeotropes and Boundaries

			// the default selection of pressure
			IsAzeotropesChecked = true;
			chkAzeotropes.IsEnabled = false;
			IsDistBoudChecked = true;
			chkDistilBound.IsEnabled = false;
			IsDisCurveChecked = true;
			chkResDisCurves.IsEnabled = false;
			IsIsovoChecked = true;
			chkIsovolatility.IsEnabled = false;

			IsTieLinesChecked = true;

			IsVaporCurveChecked = true;

			// the default selection of temperature
			IsBPTempChecked = true;
			IsMarkersChecked = true;

			// load the simulation data

			var happ = UnityContainer.Resolve<object>("RootApplicationObject") as IHapp;
			IHNode ihapp = null;
			if (happ != null) ihapp = happ.Tree;

			Init(ihapp, null);

			//Load the Temperature information

			this.LLEUnitsList.Clear();
			double tmpvalue;
			foreach (string s in AzeoGUIGlobals.gTempUnits) { this.LLEUnitsList.Add(s); }
			this.LLEUnit = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
			if (double.TryParse(AzeoGUIGlobals.gTempValue, out tmpvalue))
			{ this.LLE = tmpvalue; }

			this.LLEUnitsList.Clear();
			foreach (string s in AzeoGUIGlobals.gTempUnits) { this.LLEUnitsList.Add(s); }
			this.LLEUnit = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
			if (double.TryParse(AzeoGUIGlobals.gTempValue, out tmpvalue))
			{ this.LLE = tmpvalue; }

			//Initialize the Plait Point conditions

			this.PlaitTempUnitsList.Clear();
			foreach (string s in AzeoGUIGlobals.gTempUnits) { this.PlaitTempUnitsList.Add(s); }
			this.PlaitTempUnit = this.pageTernayInput.SelectedTempUnits;

			//Load the Pressure information
			this.PressureUnitsList.Clear();
			foreach (string s in AzeoGUIGlobals.gPressureUnits) { this.PressureUnitsList.Add(s); }
			this.PressureUnit = AzeoGUIGlobals.gPressureUnits[AzeoGUIGlobals.gPressureDef];
			if (double.TryParse(AzeoGUIGlobals.gPressureValue, out tmpvalue))
			{ this.Pressure = tmpvalue; }

			// Lastly, initialize the strategy tree
			UpdateExplorerTree();

			ShowForm(TernaryControl.t_input);

			// roll back to the default help id
			HelpID = "26";

			// Set last, so if anything above throws, the next Loaded runs the whole initialisation
			// again.
			_hasLoaded = true;
		}
		#endregion

		#region properties

		//Pressure in the Input for the Plot Map

		/// <summary>
		/// Pressure Property
		/// </summary>
		public Double Pressure
		{
			get => _pressure;
		    set
			{
				// Unchanged and non-positive values are ignored silently. The equality check also
				// ends the loop if the input page echoes the value back through
				// pageTernayInput_PressureChanged, which sets this property again.
				if (_pressure != value && value > 0)
				{
					// change the value of the property pressue
					_pressure = value;

					// notify views
					OnPropertyChanged("Pressure");
					// Both flags are raised. m_bInputChanged makes the next ShowForm(t_plot) call
					// PlotMap, and m_PressureChanged marks pressure specifically as changed.
					m_objDistillationMap.m_bInputChanged = true;
					m_objDistillationMap.m_PressureChanged = true;

					// notify the input page
					pageTernayInput.Pressure = value;
				}
			}
		}

		/// <summary>
		/// PressureUnitsList Property
		/// </summary>
		public ObservableCollection<string> PressureUnitsList
		{
			get { return _pressureUnitsList; }
		}

		public string PressureUnit
		{
			get { return _pressureUnit; }
			set
			{
				// Only the unit string changes; the numeric Pressure is not converted.
				if (_pressureUnit != value)
				{
					// change the units of pressure
					_pressureUnit = value;

					// notify the views
					OnPropertyChanged("PressureUnit");

					//modify the plot map
					pageTernayInput.PresUnit = value;
					m_objDistillationMap.m_bInputChanged = true;
					m_objDistillationMap.m_PressureChanged = true;
				}
			}
		}

		public bool IsVLLEnvChecked
		{
			get => _isVLLEnvChecked;
		    set
			{
				if (_isVLLEnvChecked != value)
				{
					// change the status value of the "VLE Envelope" checkbox
					_isVLLEnvChecked = value;
					OnPropertyChanged("IsVLLEnvChecked");
					// check/uncheck the item "LL: Heterogeneous liquid" ... actually change the isenabled value
					chkLL.IsEnabled = !_isVLLEnvChecked;
					// change the Display setting of vapor curve of heterogeneous binary liquid phase
					UpdateView(chkView.CV_VLLE, value);
					// change the tie lines status of VLLE
					chkTieLines.IsEnabled = value;
					chkVaporCurve.IsEnabled = value;

					// change the value of pageTernayInput
					if (pageTernayInput.IsVLLEnvelopeChecked != value)
						pageTernayInput.IsVLLEnvelopeChecked = value;

					// _CheckedRecord[4] holds the user's tie-line choice while an envelope is off,
					// and it is put back when one is turned on. IsLLEnvChecked uses the same slot.
					if (value)
						// if check, enable the tiele of vaporization, else, check the old value and store the new value
						this.IsTieLinesChecked = _CheckedRecord[4];
					else
					{
						_CheckedRecord[4] = this.IsTieLinesChecked;
						this.IsTieLinesChecked = false;
					}
				}
			}
		} // IsVLLEnvChecked ENd

		public bool IsLLEnvChecked
		{
			get => _isLLEnvChecked;
		    set
			{
				if (_isLLEnvChecked != value)
				{
					// change the status value of the "Ternary Map Analysis" checkbox
					_isLLEnvChecked = value;
					OnPropertyChanged("IsLLEnvChecked");

					// change the value of pageTernayInput
					if (pageTernayInput.IsLLEEnvelopeChecked != value)
						pageTernayInput.IsLLEEnvelopeChecked = value;

					// check/uncheck the item "VLE: Heterogeneous liquid-vapor"
					this.chkVLL.IsEnabled = !value;

					UpdateView(chkView.CV_LLE, value);

					this.chkTieLines.IsEnabled = value;
					if (value)
					{
						// enable the 4 items below, enable the tiele of vaporization
						this.IsTieLinesChecked = this._CheckedRecord[4];
					}
					else
					{
						this.chkVaporCurve.IsEnabled = false;
						this._CheckedRecord[4] = this.IsTieLinesChecked;
						this.IsTieLinesChecked = false;
					}
				}
			}
		} // IsLLEnvChecked End


		public bool IsTieLinesChecked
		{
			get => _isTieLinesChecked;
		    set
			{
				// There is no equality guard here, so every assignment redraws the tie lines and
				// toolbar, even when the value is unchanged.
				_isTieLinesChecked = value;
				OnPropertyChanged("IsTieLinesChecked");

				//change the Vapor Curves status
				if (m_objDistillationMap.m_CalcThis[10])
				{
					chkVaporCurve.IsEnabled = value;
					if (value)
					{
						this.IsVaporCurveChecked = true;
					}
				}

				UpdateViewTieLinesToolBar(value);

				// Each envelope's tie lines are shown only while that envelope is checked. For
				// example, with tie lines on and only LL checked, index 0 (VLLE) is hidden and
				// index 1 (LLE) is shown.
				UpdateViewTieLines(0, value && IsVLLEnvChecked);
				UpdateViewTieLines(1, value && IsLLEnvChecked);
			}
		} // IsTieLinesChecked End

		/// <summary>
		/// LLE property
		/// </summary>
		public double LLE
		{
			get => _LLE;
		    set
			{
				// only update when the value is variable
				if (_LLE != value)
				{
					_LLE = value;
					OnPropertyChanged("LLE");
					pageTernayInput.LLTemp = value;
					m_objDistillationMap.m_bInputChanged = true;
				}
			}
		}


		/// <summary>
		/// LLEUnitsList property
		/// </summary>
		public ObservableCollection<string> LLEUnitsList
		{
			get { return _LLEUnitsList; }
		}

		/// <summary>
		/// LLEUnit property
		/// </summary>
		public string LLEUnit
		{
			get => _LLEUnit;
		    set
			{
				// only update when the value is variable
				if (_LLEUnit != value)
				{
					_LLEUnit = value;
					OnPropertyChanged("LLEUnit");
					pageTernayInput.LLTempUnits = value;
					// The temperature unit is stored on the map as well as on the input page, so
					// the engine and the input card stay on the same unit.
					m_objDistillationMap.m_sTempUnits = value;
					m_objDistillationMap.m_bInputChanged = true;
				}
			}
		}

		/// <summary>
		/// PlaitTemp property
		/// </summary>
		public double PlaitTemp
		{
			get => _PlaitTemp;
		    set
			{
				// PlaitTemp property
				_PlaitTemp = value;
				// Zero means no plait point and blanks the textbox. Any other value is converted
				// to PlaitTempUnit and shown with two decimals; a converted 351.456 appears as
				// "351.46".
				if (value == 0)
				{
					txtPlaitTemp.Text = "";
				}
				else
				{
					var plaitTemp = AzeoGUIGlobals.CTempDouble(value, this.PlaitTempUnit);
					txtPlaitTemp.Text = string.Format("{0:0.00}", plaitTemp);
					cboPlaitTempUnits.Text = this.pageTernayInput.SelectedTempUnits;
				}
			}
		}

		/// <summary>
		/// PlaitTemp property
		/// </summary>
		public ObservableCollection<string> PlaitTempUnitsList
		{
			get => _PlaitTempUnitsList;
		}

		/// <summary>
		/// PlaitTemp Unit property
		/// </summary>
		public string PlaitTempUnit
		{
			get => _PlaitTempUnit;
		    set
			{
				if (_PlaitTempUnit != value)
				{
					_PlaitTempUnit = value;
					pageTernayInput.PlaitTempUnit = value;

					// change the displayed value
					if (this.PlaitTemp > 0)
					{
						var plaitTemp = AzeoGUIGlobals.CTempDouble(this.PlaitTemp, this.PlaitTempUnit);
						txtPlaitTemp.Text = string.Format("{0:0.00}", plaitTemp);
					}
					else
					{
						txtPlaitTemp.Text = "";
					}
				}
			}
		}

		/// <summary>
		/// IsAzeotropesChecked property. Used to afterselection of checkbox and unselect
		/// of the "Boiling point temperatures" checkbox
		/// </summary>
		public bool IsAzeotropesChecked
		{
			get => _isAzeotropesChecked;
		    set
			{
				_isAzeotropesChecked = value;
				OnPropertyChanged("IsAzeotropesChecked");

				// The plot is told to finish adding before the azeotrope markers are toggled.
				this.pageTernaryPlot.FinishedAdding();
				// The boiling-point labels (TextAzeotrope) follow the azeotrope markers. Any
				// assignment here overwrites the user's Boiling point temperatures choice.
				this.IsBPTempChecked = value;
				UpdateView(chkView.CV_Azeotropes, value);
			}
		}

		/// <summary>
		/// IsDistBoudChecked property
		/// </summary>
		public bool IsDistBoudChecked
		{
			get => _isDistBoudChecked;
		    set
			{
				_isDistBoudChecked = value;
				OnPropertyChanged("IsDistBoudChecked");
				UpdateView(chkView.CV_DisBound, value);
			}
		}

		/// <summary>
		/// IsDisCurveChecked property
		/// </summary>
		public bool IsDisCurveChecked
		{
			get => _isDisCurveChecked;
		    set
			{
				_isDisCurveChecked = value;
				OnPropertyChanged("IsDisCurveChecked");
				UpdateView(chkView.CV_ResDisCurve, value);
			}
		}

		/// <summary>
		/// IsIsovoChecked property
		/// </summary>
		public bool IsIsovoChecked
		{
			get => _isIsovoChecked;
		    set
			{
				_isIsovoChecked = value;
				OnPropertyChanged("IsIsovoChecked");
				UpdateView(chkView.CV_IsovolCurve, value);
			}
		}

		/// <summary>
		/// IsVaporCurveChecked property
		/// </summary>
		public bool IsVaporCurveChecked
		{
			get => _isVaporCurveChecked;
		    set
			{
				_isVaporCurveChecked = value;
				OnPropertyChanged("IsVaporCurveChecked");
				UpdateView(chkView.CV_VaporLine, value);
			}
		}

		/// <summary>
		/// IsBPTempChecked property
		/// </summary>
		public bool IsBPTempChecked
		{
			get => _isBPTempChecked;
		    set
			{
				_isBPTempChecked = value;
				OnPropertyChanged("IsBPTempChecked");
				UpdateView(chkView.CV_Temperature, value);
			}
		}

		/// <summary>
		/// IsMarkersChecked property
		/// </summary>
		public bool IsMarkersChecked
		{
			get => _isMarkersChecked;
		    set
			{
				_isMarkersChecked = value;
				OnPropertyChanged("IsMarkersChecked");
				UpdateViewMarkersToolBar(value);
				UpdateView(chkView.CV_Markers, value);
			}
		}

		#endregion

		#region Action & Function

		private void Init(IHNode rootNode, BelneLia.LanroVex.DISTILLATIONANALYSISLib.DistillationApp engine, int lParam = 0, string strParam = "")
		{
			try
			{
				// Any failure in this walk of the Data tree, including a null rootNode, is
				// swallowed. Later globals in the chain are then left unassigned.
				AzeoGUIGlobals.ILanroVexRootNode = rootNode;
				AzeoGUIGlobals.IAspenEngine = AzeoGUIGlobals.ILanroVexRootNode.Application as IAPPDF;
				AzeoGUIGlobals.ComponentNode = (AzeoGUIGlobals.ILanroVexRootNode.Elements["Data", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Components", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Specifications", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing]);
				AzeoGUIGlobals.PropertyNode = (AzeoGUIGlobals.ILanroVexRootNode.Elements["Data", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Properties", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Specifications", Type.Missing, Type.Missing, Type.Missing, Type.Missing].Elements["Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing]);
			}
			catch (Exception)
			{ }

			AzeoGUIGlobals.ResetFlags();

			// A null engine means this is the first Ternary window and the shared global engine is
			// used. In that case the count is reset to 0 here and raised to 1 near the end of
			// Init.
			if (engine == null)
			{
				Cursor = Cursors.Wait;
				engine = AzeoGUIGlobals.IDistillationApp;
				Cursor = Cursors.Arrow;
				AzeoGUIGlobals.g_WindowsCount = 0; //this is the first Ternary window
			}
			else
				AzeoGUIGlobals.IDistillationApp = engine;

			try
			{
				m_objDistillationMap.m_IDistillationMap =
					AzeoGUIGlobals.IDistillationApp.GetDistillationMap();
				// Marks all 11 entries (0 through 10) of m_ReCalcThis for recalculation.
				for (int i = 0; i <= 10; i++)
					m_objDistillationMap.m_ReCalcThis[i] = true;
			}
			catch (Exception)
			{
				// When no distillation map can be obtained, the user is told and the screen is
				// closed.
				AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetDistillationMapFailed);
				this.StopControl();
			}

			// load the Property folder data for plotmap
			LoadPropertyData();

			AzeoGUIGlobals.g_WindowsCount++;
			// These flags mark the map as never plotted, so the first PlotMap does a full ternary
			// recalculation.
			m_objDistillationMap.m_PlottedBefore = false; //No Plot of Map so far
			m_objDistillationMap.m_ReCalcTernary = true;
			m_objDistillationMap.m_TernaryMapInit = true;
			m_objDistillationMap.m_ReCalcEverything = true;
		}

		private void LoadPropertyData()
		{
			this.pageTernayInput.UpdateFormControl();
		}

		/// <summary>
		/// StopControl
		/// </summary>
		private void StopControl()
		{
			// Closes this screen through the shell's active window; ShowForm uses this when
			// plotting returns -1.
			IShellApplication shell = this.UnityContainer?.Resolve<IShellApplication>();
			shell.ActiveWindow.CloseScreen(this);
		}

		private void UpdateViewTieLinesToolBar(bool status)
		{
			pageTernaryPlot.SetToolbar("TieLine", status);
			pageTernaryPlot.SetToolbar("TieLineValue", status);
		}

		private void UpdateViewMarkersToolBar(bool status)
		{
			pageTernaryPlot.SetToolbar("Marker", status);
			pageTernaryPlot.SetToolbar("MarkerValue", status);
		}

		private void UpdateViewTieLines(int index, bool status)
		{
			switch (index)
			{
				case 0:
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineVLLE);
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineUserVLLE);
					break;
				case 1:
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineLLE);
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineUserLLE);
					break;
			}

		}

		private void UpdateView(chkView index, bool status)
		{
			switch (index)
			{
				case chkView.CV_LLE:
					pageTernaryPlot.DisplayItem(status, ObjType.EnvLLE);
					break;
				case chkView.CV_VLLE:
					pageTernaryPlot.DisplayItem(status, ObjType.EnvVLLE);
					break;
				case chkView.CV_Azeotropes:
					pageTernaryPlot.DisplayItem(status, ObjType.MarkAzeotrope);
					break;
				case chkView.CV_DisBound:
					pageTernaryPlot.DisplayItem(status, ObjType.CurveDistillBound);
					break;
				// CV_TieLines toggles both envelopes' tie lines together. IsTieLinesChecked uses
				// UpdateViewTieLines instead, so that each envelope is gated by its own checkbox.
				case chkView.CV_TieLines:
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineVLLE);
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineUserVLLE);

					pageTernaryPlot.DisplayItem(status, ObjType.TieLineLLE);
					pageTernaryPlot.DisplayItem(status, ObjType.TieLineUserLLE);
					break;
				case chkView.CV_ResDisCurve:
					pageTernaryPlot.DisplayItem(status, ObjType.CurveResidue);
					pageTernaryPlot.DisplayItem(status, ObjType.CurveDistill);
					break;
				case chkView.CV_IsovolCurve:
					pageTernaryPlot.DisplayItem(status, ObjType.CurveIso);
					break;
				case chkView.CV_Markers:
					pageTernaryPlot.DisplayItem(status, ObjType.MarkTieLine);
					pageTernaryPlot.DisplayItem(status, ObjType.MarkDistillCurve);
					pageTernaryPlot.DisplayItem(status, ObjType.MarkUserPoint);
					pageTernaryPlot.DisplayItem(status, ObjType.TextUser);
					break;
				case chkView.CV_VaporLine:
					pageTernaryPlot.DisplayItem(status, ObjType.MarkVLLE);
					pageTernaryPlot.DisplayItem(status, ObjType.MarkVLLEUser);
					break;
				case chkView.CV_Temperature:
					pageTernaryPlot.DisplayItem(status, ObjType.TextAzeotrope);
					break;
				// Residue-only has no plot object of its own, so nothing is toggled.
				case chkView.CV_ResidueOnly:
					break;
				default:
					break;
			}
		}

		private void AzeoBlock(bool status)
		{
			// Check events from the input page can arrive before UpdateExplorerTree has built the
			// tree. With an empty list there is nothing to mark.
			if (this.TreeNodeList.Count < 1) return;
			// The azeotrope and singular-point nodes show good.png or bad1.png depending on
			// whether azeotropes are available.
			string iconName = status ? "good.png" : "bad1.png";
			SplitTreeNode azeonode = FindTreeNode(this.TreeNodeList[0], TernaryControl.t_azeotrope);
			if (azeonode != null)
				azeonode.IconName = iconName;
			SplitTreeNode slingularNode = FindTreeNode(this.TreeNodeList[0], TernaryControl.t_Singular);
			if (slingularNode != null)
				slingularNode.IconName = iconName;
		}

		/// <summary>
		/// Depth-first search of the descendants of parentNode, not parentNode itself. The first
		/// node with a matching FormID wins, so each FormID should appear only once in the tree.
		/// </summary>
		private SplitTreeNode FindTreeNode(SplitTreeNode parentNode, TernaryControl iForm)
		{
			foreach (SplitTreeNode node in parentNode.Nodes)
			{
				if (node.FormID == iForm)
					return node;
				SplitTreeNode childNode = FindTreeNode(node, iForm);
				if (childNode != null)
					return childNode;
			}
			return null;
		}

		/// <summary>
		/// TreeNodeList property
		/// </summary>
		public ObservableCollection<SplitTreeNode> TreeNodeList
		{
			get { return _treeNodeList; }
		}

		/// <summary>
		/// method to update the explorer tree.
		/// </summary>
		public void UpdateExplorerTree()
		{
			// clear the node
			this.TreeNodeList.Clear();

			//Ternary Map Analysis
			SplitTreeNode parentNode = new SplitTreeNode();
			parentNode.Text = WpfAzeoAnalysisGUIResources.TernaryMapAnalysis;
			parentNode.Tag = "good";
			parentNode.IconName = "inputfolder2.png";
			this.TreeNodeList.Add(parentNode);

			// ===============================================================
			//Input
			//Ternary Map Analysis\Input
			SplitTreeNode inputNode = new SplitTreeNode();
			inputNode.Text = WpfAzeoAnalysisGUIResources.Input;
			inputNode.Tag = "good";
			inputNode.IconName = "resultsfolder1.png";
			inputNode.FormID = TernaryControl.t_input;
			parentNode.Nodes.Add(inputNode);

			// ===============================================================
			//Output
			//Ternary Map Analysis\Output
			SplitTreeNode outNode = new SplitTreeNode();
			outNode.Text = WpfAzeoAnalysisGUIResources.Output;
			outNode.Tag = "good";
			outNode.IconName = "resultsfolder2.png";
			// Output gets no FormID, so selecting it shows no page of its own.
			// explorerTree_SelectedItemChanged gives it help id "22".
			parentNode.Nodes.Add(outNode);

			// --------------------------
			// Pure Components
			//Ternary Map Analysis\PureComponents
			SplitTreeNode pureNode = new SplitTreeNode();
			pureNode.Text = WpfAzeoAnalysisGUIResources.PureComponents;
			pureNode.Tag = "good";
			pureNode.IconName = "good.png";
			pureNode.FormID = TernaryControl.t_pure;
			outNode.Nodes.Add(pureNode);

			// ---------------------
			// Azeotropes
			//Ternary Map Analysis\Azeotropes
			SplitTreeNode azeoNode = new SplitTreeNode();
			azeoNode.Text = WpfAzeoAnalysisGUIResources.Azeotropes;
			azeoNode.Tag = "good";
			azeoNode.IconName = "good.png";
			azeoNode.FormID = TernaryControl.t_azeotrope;
			outNode.Nodes.Add(azeoNode);

			// --------------------
			// Singular Point
			//Ternary Map Analysis\Singular Point
			SplitTreeNode singularNode = new SplitTreeNode();
			singularNode.Text = WpfAzeoAnalysisGUIResources.SingularPoints;
			singularNode.Tag = "good";
			singularNode.IconName = "good.png";
			singularNode.FormID = TernaryControl.t_Singular;
			outNode.Nodes.Add(singularNode);

			SplitTreeNode reportNode = new SplitTreeNode();
			// Report
			//Ternary Map Analysis\Report
			reportNode.Text = WpfAzeoAnalysisGUIResources.Report;
			reportNode.Tag = "good";
			reportNode.IconName = "report.png";
			reportNode.FormID = TernaryControl.t_report;
			outNode.Nodes.Add(reportNode);

			// ===================================================================
			//Plot
			//Ternary Map Analysis\Plot
			SplitTreeNode plotNode = new SplitTreeNode();
			plotNode.Text = WpfAzeoAnalysisGUIResources.TernaryPlot;
			plotNode.Tag = "plot";
			plotNode.IconName = "ternaryfolder1.png";
			plotNode.FormID = TernaryControl.t_plot;
			parentNode.Nodes.Add(plotNode);

			// The TreeView's ItemsSource binds to its DataContext, so this list is what it
			// displays.
			this.explorerTree.DataContext = this.TreeNodeList;

		}

		private void SetSelectedNode(TernaryControl formID)
		{
			SplitTreeNode selectedNode = FindTreeNode(this.TreeNodeList[0], formID);
			if (selectedNode != null && !selectedNode.IsSelected)
				selectedNode.IsSelected = true;
		}
		#endregion

		#region event Handler

		/// <summary>
		/// SelectionChanged is a routed event, so a selection change in any ComboBox on the Plot
		/// Input tab also bubbles up to here. While that tab is selected, changing a unit re-runs
		/// ShowForm for the plot, as switching to the tab does.
		/// </summary>
		private void leftTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// if the plot input is selected, and the form is "Plot of Ternary Map"
			// user modify the input value and click tab
			if (leftTabCtrl.SelectedIndex == 1)
			{
				ShowForm(TernaryControl.t_plot);
			}
		}


		private void explorerTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			SplitTreeNode selectedNode = explorerTree.SelectedValue as SplitTreeNode;

			if (selectedNode == null) return;

			ShowForm(selectedNode.FormID);

			// the Output node has no form of its own, so it gets the output help id
			if (string.Compare(selectedNode.Text, WpfAzeoAnalysisGUIResources.Output) == 0)
			{
				HelpID = "22";
			}
		}

		#region event Handler by Page

		private void page_UpdateStatusBar(object source, UpdateStatusEventArgs e)
		{
			string strStatus;

			// An empty or null status shows the Idle text.
			if (string.IsNullOrEmpty(e.Status))
				strStatus = WpfAzeoAnalysisGUIResources.Idle;
			else
				strStatus = e.Status;
			// Posted through the Dispatcher, so a page may raise this event from any thread while
			// txtStatus is updated on the UI thread.
			Dispatcher.BeginInvoke(new Action(() =>
			{
				txtStatus.Text = strStatus;
			}), null);
		}

		private void page_InProgress(object source, InPropgressEventArgs e)
		{
			// we have no progressbar to show the calculation in progress
		}
		#endregion

		#region MyRegion

		/// <summary>
		/// true re-enables the envelope controls and checks tie lines and vapor curves. false
		/// disables them and clears both.
		/// </summary>
		private void SetEnvelopes(bool stat)
		{
			chkVLL.IsEnabled = stat;
			chkLL.IsEnabled = stat;
			IsVaporCurveChecked = stat;
			chkVaporCurve.IsEnabled = stat;
			IsTieLinesChecked = stat;
			chkTieLines.IsEnabled = stat;
		}

		private void pageTernayInput_NoEnvelopes(object source, NoEnvelopesEventArgs e)
		{
			// e.Stat true means no envelopes are available, so the envelope controls are disabled
			// and both envelopes are hidden from the plot.
			SetEnvelopes(!e.Stat);
			pageTernaryPlot.DisplayItem(!e.Stat, ObjType.EnvLLE);
			pageTernaryPlot.DisplayItem(!e.Stat, ObjType.EnvVLLE);
		}

		private void pageTernayInput_StopCurveMenu(object source, StopCurveMenuEventArgs e)
		{
			pageTernaryPlot.AddCurveOption = e.Mode;
		}

		private void pageTernayInput_CheckLLE(object source, CheckLLEEventArgs e)
		{
			IsVLLEnvChecked = e.Pos;
			chkVLL.IsEnabled = e.Pos;
			chkLL.IsEnabled = !e.Pos;
			IsTieLinesChecked = e.Pos;
			chkVaporCurve.IsEnabled = !e.Pos;
			IsVaporCurveChecked = e.Pos;

			chkVaporCurve.IsEnabled = e.Pos;
			IsTieLinesChecked = e.Pos;
			chkTieLines.IsEnabled = e.Pos;
		}

		private void pageTernayInput_CheckVLLE(object source, CheckVLLEventArgs e)
		{
			chkVLL.IsEnabled = !e.Pos;
			chkLL.IsEnabled = e.Pos;
			IsLLEnvChecked = e.Pos;
			IsTieLinesChecked = e.Pos;
			chkVaporCurve.IsEnabled = e.Pos;
			IsVaporCurveChecked = !e.Pos;
			chkVaporCurve.IsEnabled = !e.Pos;
		}

		private void pageTernayInput_CheckIsovolat(object source, CheckIsovolatEventArgs e)
		{
			IsIsovoChecked = e.Pos;
			chkIsovolatility.IsEnabled = e.Pos;
		}

		private void pageTernayInput_CheckDistillBound(object source, CheckDistillBoundEventArgs e)
		{
			IsDistBoudChecked = e.Pos;
			chkDistilBound.IsEnabled = e.Pos;
		}

		private void pageTernayInput_CheckAzeotropes(object source, CheckAzeotropesEventArgs e)
		{
			IsAzeotropesChecked = e.Pos;
			chkAzeotropes.IsEnabled = e.Pos;
			AzeoBlock(e.Pos);

			IsDistBoudChecked = e.Pos;
			chkDistilBound.IsEnabled = e.Pos;
		}

		private void pageTernayInput_CheckCurves(object source, CheckCurvesEventArgs e)
		{
			IsDisCurveChecked = e.Pos;
			chkResDisCurves.IsEnabled = e.Pos;
		}

		private void pageTernayInput_TempUnitsChanged(object source, TempUnitsChangedEventArgs e)
		{
			// recalc set
			this.m_objDistillationMap.m_sTempUnits = e.Units;
			this.m_objDistillationMap.m_bInputChanged = true;
			//Assign the changes to LLE on the Card
			this.LLEUnit = e.Units;
		}

		private void pageTernayInput_LLTempChanged(object source, LLTempChangedEventArgs e)
		{
			this.m_objDistillationMap.m_dbTemp = e.Temperature;
			this.m_objDistillationMap.m_bInputChanged = true;
			//Assign value to LLE on the Card
			this.LLE = e.Temperature;
		}

		private void pageTernayInput_PressureUnitsChanged(object source, PressureUnitsChangedEventArgs e)
		{
			this.m_objDistillationMap.m_sPressureUnits = e.PressureUnits;
			this.m_objDistillationMap.m_bInputChanged = true;
			//Assign the changes to Pressure on the Card
			this.PressureUnit = e.PressureUnits;
		}

		private void pageTernayInput_PressureChanged(object source, PressureChangedEventArgs e)
		{
			this.m_objDistillationMap.m_dbPressure = e.Pressure;
			this.m_objDistillationMap.m_bInputChanged = true;
			//Assign the change to Pressure on the Card
			this.Pressure = e.Pressure;
		}
		#endregion

		/// <summary>
		/// method to dispaly the form
		/// </summary>
		/// <param name="formID"></param>
		private void ShowForm(TernaryControl formID)
		{
			switch (formID)
			{
				case TernaryControl.t_input:
					HelpID = "27";
					pageTernayInput.Visibility = Visibility.Visible;
					pagePureComponent.Visibility = Visibility.Hidden;
					pageAzeoComposition.Visibility = Visibility.Hidden;
					pageSingular.Visibility = Visibility.Hidden;
					pageAzeoReport.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Hidden;
					// Deferred until the Dispatcher runs queued work, so the tree selection
					// happens after this call returns.
					this.Dispatcher.BeginInvoke(new Action(() =>
					 {
						 SetSelectedNode(TernaryControl.t_input);
					 }));
					break;

				case TernaryControl.t_pure:
					HelpID = "28";
					// Every output page first validates the input. On failure it falls back to the
					// input page and stops.
					if (!pageTernayInput.Validate_Input())
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					pageTernayInput.Visibility = Visibility.Hidden;
					pagePureComponent.Visibility = Visibility.Visible;
					pageAzeoComposition.Visibility = Visibility.Hidden;
					pageSingular.Visibility = Visibility.Hidden;
					pageAzeoReport.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Hidden;

					// Visibility has already been switched, so a grid that fails to configure also
					// sends the user back to the input page.
					if (!pagePureComponent.ConfigureGrid(GridType.GT_Pure))
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					break;

				case TernaryControl.t_azeotrope:
					HelpID = "29";
					if (!pageTernayInput.Validate_Input())
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					pageTernayInput.Visibility = Visibility.Hidden;
					pagePureComponent.Visibility = Visibility.Hidden;
					pageAzeoComposition.Visibility = Visibility.Visible;
					pageSingular.Visibility = Visibility.Hidden;
					pageAzeoReport.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Hidden;

					if (!pageAzeoComposition.ConfigureGrid(GridType.GT_Azeo))
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					break;

				case TernaryControl.t_Singular:
					HelpID = "30";
					if (!pageTernayInput.Validate_Input())
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					pageTernayInput.Visibility = Visibility.Hidden;
					pagePureComponent.Visibility = Visibility.Hidden;
					pageAzeoComposition.Visibility = Visibility.Hidden;
					pageSingular.Visibility = Visibility.Visible;
					pageAzeoReport.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Hidden;

					if (!pageSingular.ConfigureGrid(GridType.GT_Both))
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					break;
				case TernaryControl.t_report:
					// help file
					HelpID = "31";
					if (!pageTernayInput.Validate_Input())
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					pageTernayInput.Visibility = Visibility.Hidden;
					pagePureComponent.Visibility = Visibility.Hidden;
					pageAzeoComposition.Visibility = Visibility.Hidden;
					pageSingular.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Hidden;
					pageAzeoReport.Visibility = Visibility.Visible;
					// The report is regenerated each time it is shown, whether or not the input
					// changed.
					pageAzeoReport.GenerateReport();
					break;

				case TernaryControl.t_plot:
					HelpID = "32";
					// validate the user input data
					if (!pageTernayInput.Validate_Input())
					{
						ShowForm(TernaryControl.t_input);
						return;
					}
					// Starts at 1, so when the input is unchanged the existing plot is shown
					// without recalculating. PlotMap's result means: -1 closes the screen, 0 stays
					// on the current page, and any other value shows the plot.
					int retInt = 1;
					if (m_objDistillationMap.m_bInputChanged)
					{
						// plot the map
						retInt = pageTernaryPlot.PlotMap();
						// update the plaittemp textbox
						if (this.IsVLLEnvChecked)
						{
							this.pageTernayInput.PlaitTemp = this.m_objDistillationMap.m_dbPlaitTemp;
						}
						else
						{
							this.pageTernayInput.PlaitTemp = 0;
						}

						this.PlaitTemp = this.pageTernayInput.PlaitTemp;
					}

					// if plot error, stop engine
					if (retInt == -1)
					{
						StopControl();
						return;
					}	// if it is not error, and it has no calculation
					else if (retInt == 0)
					{
						return;
					}
					// else it has calculation
					pageTernayInput.Visibility = Visibility.Hidden;
					pagePureComponent.Visibility = Visibility.Hidden;
					pageAzeoComposition.Visibility = Visibility.Hidden;
					pageSingular.Visibility = Visibility.Hidden;
					pageTernaryPlot.Visibility = Visibility.Visible;
					pageAzeoReport.Visibility = Visibility.Hidden;

					// when "Analysis|Ternary Map Analysis" -> "Plot" is chosen
					// the tabitem will not change after validate, but it will return=1 and plot it
					this.Dispatcher.BeginInvoke(new Action(() =>
					{
						this.tabPlotInput.IsSelected = true;
					}), null);

					// Setting IsSelected through the two-way binding raises
					// explorerTree_SelectedItemChanged, which calls ShowForm(t_plot) again. The
					// !IsSelected check in SetSelectedNode ends that round trip once the node is
					// selected.
					SetSelectedNode(formID);
					break;
				default:
					// Reset the default help id.
					HelpID = "26";
					break;
			}
		}
		#endregion

		#region Method

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public void OnPropertyChanged(string propName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
			}
		}
		#endregion



		/// <summary>
		/// Help File name for F1 help
		/// </summary>
		public string HelpFile
		{
			get => _strHelpFile;
		    set
			{
				if (_strHelpFile != value)
				{
					_strHelpFile = value;
					OnPropertyChanged("HelpFile");
				}
			}
		}

		/// <summary>
		/// Help ID for F1 help
		/// </summary>
		public string HelpID
		{
			get => _strHelpID;
		    set
			{
				if (_strHelpID != value)
				{
					_strHelpID = value;
					OnPropertyChanged("HelpID");
				}
			}
		}


		#region IPrint

		/// <summary>
		/// CanPrint property will tell the Shell if the View supports printing.
		/// </summary>
		public override bool CanPrint
		{
			get
			{
				// pages(except ony plotpage) support printing
				if (explorerTree != null)
				{
					SplitTreeNode selTreeNode = explorerTree.SelectedValue as SplitTreeNode;
					if (selTreeNode != null)
					{
						// The grid pages and the report can be printed. The input page, the plot
						// and folder nodes cannot.
						if (selTreeNode.FormID == TernaryControl.t_pure
							|| selTreeNode.FormID == TernaryControl.t_azeotrope
							|| selTreeNode.FormID == TernaryControl.t_Singular
							|| selTreeNode.FormID == TernaryControl.t_report)
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// CanPrintPreview property will tell the Shell if the View supports print preview.
		/// </summary>
		public override bool CanPrintPreview
		{
			get
			{
				// pages(except ony plotpage) support printing
				if (explorerTree != null)
				{
					SplitTreeNode selTreeNode = explorerTree.SelectedValue as SplitTreeNode;
					if (selTreeNode != null)
					{
						// Unlike CanPrint, the report is left out here, so it gets no print
						// preview.
						if (selTreeNode.FormID == TernaryControl.t_pure
							|| selTreeNode.FormID == TernaryControl.t_azeotrope
							|| selTreeNode.FormID == TernaryControl.t_Singular)
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// DoCustomPrint will be called by the shell if CanPrint and CanPrintPreview
		/// is true.  This will override the default MMPrintPreview workflow and allow
		/// the view to execute the printing work flow.
		/// </summary>
		/// <returns></returns>
		public override bool DoCustomPrint()
		{
			SplitTreeNode selTreeNode = explorerTree.SelectedValue as SplitTreeNode;
			// Only the report is printed here, through the browser document's Print command with
			// its dialog. For the grid pages it returns false, and GeneratePrintPages supplies the
			// pages.
			if (selTreeNode != null && selTreeNode.FormID == TernaryControl.t_report)
			{
				mshtml.IHTMLDocument2 htmlDoc = pageAzeoReport.webBrowser1.Document as mshtml.IHTMLDocument2;
				if (htmlDoc != null)
				{
					htmlDoc.execCommand("Print", true, Type.Missing);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// GeneratePrintPages returns a list of printable pages for the view
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Insha Allah")]
		public override IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
		{
			SplitTreeNode selTreeNode = explorerTree.SelectedValue as SplitTreeNode;
			if (selTreeNode != null)
			{
				if (selTreeNode.FormID == TernaryControl.t_pure)
				{
					return GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pagePureComponent.igGrid, availablePrintSize, 0, 1, "Ternary Maps Analysis - Pure Components");
				}
				else if (selTreeNode.FormID == TernaryControl.t_azeotrope)
				{
					return GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pageAzeoComposition.igGrid, availablePrintSize, 0, 1, "Ternary Maps Analysis - Azeotropes");
				}
				else if (selTreeNode.FormID == TernaryControl.t_Singular)
				{
					return GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pageSingular.igGrid, availablePrintSize, 0, 1, "Ternary Maps Analysis - Singular Points");
				}
			}

			// Any other selection, including the report and the plot, yields no generated pages.
			return null;
		}
		#endregion

		#region Event - Enter Input

		private void txtPressure_KeyUp(object sender, KeyEventArgs e)
		{
			// The textbox is bound one way, so typed text reaches Pressure only when Return is
			// pressed. Text that does not parse is ignored.
			if (e.Key == Key.Return)
			{
				double dValue;

				if (!double.TryParse(this.txtPressure.Text.Trim(), out dValue))
				{
					return;
				}
				if (dValue != this.Pressure)
				{
					this.Pressure = dValue;
					this.m_objDistillationMap.m_bInputChanged = true;
					this.m_objDistillationMap.m_PressureChanged = true;
					this.pageTernayInput.Pressure = dValue;

					// plot the map
					// if error, stop the engine
					if (this.pageTernaryPlot.PlotMap() == -1)
					{
						AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.PropertySystemError);
					}

					// update the plaittemp textbox
					if (this.IsVLLEnvChecked)
					{
						this.pageTernayInput.PlaitTemp = this.m_objDistillationMap.m_dbPlaitTemp;
					}
					else
					{
						this.pageTernayInput.PlaitTemp = 0;
					}

					this.PlaitTemp = this.pageTernayInput.PlaitTemp;

					// After a replot, the boiling-point labels are set again to match the
					// checkbox.
					UpdateView(chkView.CV_Temperature, this.IsBPTempChecked);
				}
			}
		}

		private void txtLLE_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				double dValue;

				if (!double.TryParse(this.txtLLE.Text.Trim(), out dValue))
				{
					return;
				}

				if (dValue != this.LLE)
				{
					this.LLE = dValue;
					this.m_objDistillationMap.m_bInputChanged = true;
					this.pageTernayInput.LLTemp = dValue;

					// plot the map
					// if error, stop the engine
					if (this.pageTernaryPlot.PlotMap() == -1)
					{
						AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.PropertySystemError);
					}

					UpdateView(chkView.CV_Temperature, this.IsBPTempChecked);
				}
			}
		}

		private void txtPressure_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			// check the input character is number or not
			var selectionStart = this.txtPressure.SelectionStart;
			if (e.Text[0] == '-')
			{
				e.Handled = true;
			}

			double dbValue;
			// The new text is appended at the end of the current text before parsing. "12" + "."
			// gives "12.", which parses and is kept. "12" + "a" is rejected, as is any text that
			// would need an intermediate form that does not parse, such as "1e".
			var str = (this.txtPressure.Text + e.Text).Trim();
			if ((!double.TryParse(str, out dbValue)) || (dbValue < 0))
			{
				e.Handled = true;
			}

			base.OnPreviewTextInput(e);
		}

		private void txtLLE_PeviewTextInput(object sender, TextCompositionEventArgs e)
		{
			// check the input character is number or not
			var selectionStart = this.txtLLE.SelectionStart;
			if (e.Text[0] == '-')
			{
				e.Handled = true;
			}

			double dbValue;
			// Same rule as txtPressure_PreviewTextInput: '-' and anything that would not parse as
			// a non-negative number are rejected.
			var str = (this.txtLLE.Text + e.Text).Trim();
			if ((!double.TryParse(str, out dbValue)) || (dbValue < 0))
			{
				e.Handled = true;
			}

			base.OnPreviewTextInput(e);
		}

		#endregion

		private void ButtonInContextGuidance_ContextIdRequested(object sender, ContextIdRequestedEventArgs e)
		{
			// The pages are stacked in one Grid cell and ShowForm keeps exactly one of them
			// Visible, so the first visible child is the current page. When no generator is set,
			// ContextId is null.
			var firstVisibleControl = theContainerGrid.Children.Cast<UIElement>().FirstOrDefault(x => x.Visibility == Visibility.Visible);
			if (firstVisibleControl != null)
			{
				e.ContextId = AppLevelControlSettings.Default.InContextGuidanceContextIdGenerator?.Invoke(new InContextGuidanceContextIdGenerationArgs(MMHelp.GetHelpId(firstVisibleControl), MMHelp.GetHelpFile(firstVisibleControl), null));
			}
		}
	}
}
