using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.HTFSMethodLib;
using BelneLia.Hydraulics.HydraulicMethods;
using BelneLia.Hydraulics.Data;

using HydraulicMethodHandler = BelneLia.Hydraulics.HydraulicMethodHandler;


namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// COM-visible stream whose mixed-phase mass flow is kept as the sum of the individual phase
	/// mass flows through a callback on each phase's MassFlowRate.
	/// </summary>
	[Guid("936419E5-341A-4083-BA8D-BDBF3549938E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class HydraulicFlowStream : FlowStream, IHydraulicFlowStream, ICloneable
	{
	
		/// <summary> 
		/// Initializes a new instance of the HydraulicFlowStream class.
		/// </summary>
		public HydraulicFlowStream() : base() 
		{
			// Must run after base construction so the phases exist before their callbacks are
			// attached.
			SetMassFlowRateCallBack();
		}

		/// <summary> 
		/// Initializes a new instance of the HydraulicFlowStream class.
		/// </summary>
		/// <param name="NPhases">Number of phases of the object. This includes the mixed phase.</param>
		public  HydraulicFlowStream(int NPhases) : base(NPhases)
		{
			SetMassFlowRateCallBack();
		}

		/// <summary> 
		/// Initializes a new instance of the HydraulicFlowStream class. This method is a copy of all the data from the reference flow stream to the current flow stream.
		/// </summary>
		/// <param name="refFlowStream"> Reference flow stream. All data from this flow stream will be copied to the current flow stream.</param>
		internal HydraulicFlowStream(HydraulicFlowStream refFlowStream)
		{
			// Callbacks are attached only when the source's master rate is an enabled callback
			// value; otherwise the copy keeps the base mass-flow object.
			IRealValueWithCallBack realValue;
			realValue = refFlowStream.MassFlowrate as IRealValueWithCallBack;
			if(realValue != null)
			{
				if(!realValue.IsDisabled)
				{
					SetMassFlowRateCallBack();
				}
			}

			// Values are copied after the callbacks are wired, so each phase rate written by the
			// copy can refresh the mixed-phase total.
			IFlowStream strm = refFlowStream as IFlowStream;
			UpdateStreamByValue(strm);
		}

		/// <summary>
		/// This method sets the callbacks for MassFlowRate and Mass Flow Rate of all phases.
		/// </summary>
		public void SetMassFlowRateCallBack()
		{
			// Wraps the master rate in a callback value and hooks every non-mixed phase rate to
			// UpdateMassFLowRate. The master then aliases the mixed phase's rate, so both names
			// share one object.
			IRealValueWithCallBack realValue = null;
			bool RealValueCallBackDisabled = false;
			HydraulicPhase phase = null;
			// Setup Master MassFlowRate (callback defined for update)
			if(!this.MassFlowrate.IsUnknown)
			{
				// The unknown state must survive the rewrap. A known value is copied; an unknown
				// one is copied and then erased.
				this.MassFlowrate = new RealValueWithCallBack(this.MassFlowrate.Value);
			}
			else 
			{
				this.MassFlowrate = new RealValueWithCallBack(this.MassFlowrate.Value);
				this.MassFlowrate.Erase();
			}

			// Setup MassFlowRate for all Phases (callback defined for update)
			// Check the ENable/Disable state for the Master Mass Flow Rate
			int n = this.NumberOfPhases + 1;
			// Phase 0 (mixed) decides whether the new per-phase callbacks start enabled or
			// disabled.
			phase = this.GetPhaseByID(0) as HydraulicPhase;
			realValue = phase.MassFlowRate as IRealValueWithCallBack;
			if(realValue != null)
			{
				if(realValue.IsDisabled)
				{
					RealValueCallBackDisabled = true;
				}
			}
			// set the callbacks
			for(int i = 1; i < n; i++)
			{
				phase = this.GetPhaseByID(i) as HydraulicPhase;
				IRealValueWithCallBack rrealValue = phase.MassFlowRate as IRealValueWithCallBack;
				// Only phases without a callback are bound, so calling this again, for example
				// after NumberOfPhases changes, never attaches a second one.
				if(rrealValue.CallBack == null)
				{
					rrealValue.CallBack = new CallBackType(UpdateMassFLowRate);
					if(!RealValueCallBackDisabled)
					{
						rrealValue.EnableCallBack();
					}
					else
					{
						rrealValue.DisableCallBack();
					}

				}
			}

			// Setup Master massflow rate and enable callback
			phase = this.GetPhaseByID(0) as HydraulicPhase;
			// After this line, reading or writing MassFlowrate goes to phase 0's rate, which
			// UpdateMassFLowRate overwrites with the phase sum.
			this.MassFlowrate = phase.MassFlowRate;
			
		}

		/// <summary> 
		/// Sets the mass flow rates, area fractions and velocities of the phases of the stream.
		/// </summary>
		public void SetTwoPhaseFlowRates(double tDiameter, double tAngle, bool PressurePort, bool VelocityPort, Property prop, Property cspres,  Property cstemp, Property fxalpha)
		{
			// Splits the stream's mass flow over its phases and sets each phase's area share
			// (0..1) and velocity. Any inner exception is wrapped with this method's name.
			try
			{
				double PerCentAreaLiquid = 0;
				// Example: a 0.1 m diameter gives an area of 0.1*0.1*pi/4 = 0.007854 m^2.
				double tArea = tDiameter*tDiameter*System.Math.PI/4.0; //area of pipe
				tAngle = HTFSUtility.RadsToDegrees(tAngle); // convert to degrees

				int K1; // Looping Counter..
				IRealValue[] TempRealValue = null;
				double LMASFR = 0;
				IHydraulicPhase TempPhaseSolver = null, TempPhaseMixed = null;
				string PropType = "";
				if(prop != null)
				{
					PropType = (((prop as EnumProperty).EnumName((prop as EnumProperty).Value)));
				}
				// Defaults used when no property is passed: 100000 for pressure, 273.15 for
				// temperature and 0.95 for the forced void fraction.
				double CurrentStreamPressure = 100000.0;
				if(cspres != null)
				{
					CurrentStreamPressure = (cspres as RealProperty).Value; 
				}
				double CurrentStreamTemperatre = 273.15;
				if(cstemp != null)
				{
					CurrentStreamTemperatre = (cstemp as RealProperty).Value;
				}
				double ForcedVoidFraction = 0.95;
				if(fxalpha != null)
				{
					ForcedVoidFraction = (fxalpha as RealProperty).Value;
				}
				
				int phaseCount = this.NumberOfPhases + 1;

				// We must Erase the Flow Volume % for Transient simulations /
				// "Steady State" Indicates Steady State- Assure
				// "Cold Start-up" Indicates Cold Start-up - Assure
				if(PropType != AHResources.Resources.SteadyState)
				{
					// Outside steady state, stale area shares and velocities are erased so the
					// steps below treat them as unknown and recompute them.
					for(int i = 1; i < phaseCount; i++)
					{
						TempPhaseMixed = this.GetPhaseByID(i) as HydraulicPhase; //Get the Base Phase
						if(TempPhaseMixed != null)
						{
							TempPhaseMixed.PerCentAreaOccupied.Erase(); //Erase the Flow Volume %.
							TempPhaseMixed.Velocity.Erase(); //Erase the Velocity
						}
					}
				}
			
				HydraulicPhase[] Phases = new HydraulicPhase[phaseCount];//Stores the Operational Phases.
				HydraulicPhase[] EmptyPhases = new HydraulicPhase[phaseCount];//Stores the 0% Phases.
			
				int iActivePhase = 0;
				int iEmptyPhase = 0;

				// Phases with zero mass fraction, except the mixed phase, go to EmptyPhases. All
				// others, with mixed first, are packed into Phases in ID order.
				for(K1=0; K1 < phaseCount; K1 = K1 + 1)//Loop through all the Phases
				{	
					IHydraulicPhase phase = (IHydraulicPhase)this.GetPhaseByID(K1);

					if( (phase.MassFraction.Value == 0) && (phase.PhaseType != PhaseType.MIXEDPHASE) )
					{
						//Put the Full Phase in the Array
						EmptyPhases[iEmptyPhase] = (HydraulicPhase)phase;
						iEmptyPhase++;
					}
					else
					{
						Phases[iActivePhase]= (HydraulicPhase)phase;
						iActivePhase++;
					}
				}
				// From here on phaseCount counts the active phases including the mixed one, so 3
				// means two flowing phases and 4 means three.
				phaseCount = iActivePhase;

				//Only Mixed, Gas, Liquid and Water Phases are accepted.
				while(K1 < phaseCount)
				{
					if(Phases[K1].PhaseType != PhaseType.UNKNOWN) K1++;
					else
						throw new Exception(String.Format(AHResources.Resources.UnknownPhaseSplitNotPossible, K1.ToString()));
				}

				if(!(MassFlowrate.IsUnknown)) 
				{
					// LMASFR stays 0 when the master rate is unknown; only the branches that need
					// a known rate use it.
					LMASFR = MassFlowrate.Value;
				}
				// else LMASFR will not be used

				TempRealValue = new RealValue[phaseCount];
				for(K1 = 0; K1 < phaseCount; K1++)
				{
					TempRealValue[K1] = new RealValue();
				}

				for(K1 = 0; K1 < phaseCount; K1++)
				{
					if(!(Phases[K1].MassFraction.IsUnknown))
					{
						// Unknown mass fractions stay as fresh RealValue entries and are detected
						// later through IsUnknown.
						TempRealValue[K1] = Phases[K1].MassFraction;
					}
				}

				if(PressurePort == true)
				{
					//CURRENT TEMPERATURE ONLY CAPABILITY, if Available Assign Pressures
					for(int i = 0; i < (this.NumberOfPhases + 1); i++)
					{
						IHydraulicPhase TempPhaseIndividual = this.GetPhaseByID(i) as HydraulicPhase;
						if(PropType == AHResources.Resources.ColdStart)//Cold Start-up
						{
							// Assign the Current sTream Temperature/
							TempPhaseIndividual.Temperature.Value = CurrentStreamTemperatre;
						}

						// Phases 0 and 1 carry the whole stream at area share 1.0. Higher IDs get
						// zero flow and zero area with a tiny 1.1e-10 velocity instead of 0.
						if(i > 1)
						{
							//Initial Values for Air and Gas Phases.
							TempPhaseIndividual.MassFlowRate.Value = 0.0;
							TempPhaseIndividual.PerCentAreaOccupied.Value = 0.0;
							TempPhaseIndividual.Velocity.Value = 1.1e-10;
						}
						else
						{	//the V% Being Supplied
							TempPhaseIndividual.PerCentAreaOccupied.Value = 1.0;
						
							//Use the Mass Flow Rate
							if( (!this.MassFlowrate.IsUnknown) && (PropType != AHResources.Resources.ColdStart))
							{
								TempPhaseIndividual.MassFlowRate.Value = LMASFR;
								// calculate the velocity.
								TempPhaseIndividual.Velocity.Value = 
									LMASFR /(this.GetPhaseByID(0).Density.Value*tArea);
							}
							else
							{
								// The cold-start placeholder flow is 1.1e-10 m/s times density
								// times area, which keeps rate and velocity consistent without
								// real flow.
								TempPhaseIndividual.MassFlowRate.Value = (1.10e-10*
									(this.GetPhaseByID(0) as IHydraulicPhase).
									Density.Value*tArea);
								TempPhaseIndividual.Velocity.Value = 1.1e-10;
							}
						}
					}
				}
				else if(!this.MassFlowrate.IsUnknown && (phaseCount > 2)) 
					//Three Phase Iterated velocity or fixed velocity
				{
					// This is a mass flux in kg/(m^2 s); it becomes a velocity only after division
					// by a density-weighted term below.
					double TotalSuperficialVelocityInPipe = LMASFR / tArea;

					// need the properties for the liquid and the gas
					double GasDensity = this.GetPhaseByID(1).Density.Value;     
					double LiquidDensity = this.GetPhaseByID(2).Density.Value;
					double GasViscosity = this.GetPhaseByID(1).Viscosity.Value;     
					double LiquidViscosity = this.GetPhaseByID(2).Viscosity.Value;
					double SlipRatio= 0;
					double XMval = this.GetPhaseByID(1).MassFraction.Value;
					// The gas mass fraction is held at a floor of 1e-6 before it goes into the
					// slip correlation.
					XMval = Math.Max(0.000001, XMval);

					double VoidFraction = RealValue.FEMPTY;//Void Fraction
					HydraulicMethodHandler.HydraulicMethodhandler HydMethod 
						= new HydraulicMethodHandler.HydraulicMethodhandler();
					HydraulicMethodHandler.VoidFractionMethodEnum FlowPattern;

					//Determining the Flow Pattern
					if (prop != null)//The Property Exists
					{
						if(PropType == AHResources.Resources.HTFSMethod) //"Using HTFS Method"
							FlowPattern = HydraulicMethodHandler.VoidFractionMethodEnum.ANGELVISUALCORRELATION; 
						else if(PropType == AHResources.Resources.FixedHoldUp)
							FlowPattern = HydraulicMethodHandler.VoidFractionMethodEnum.FIXEDVOIDFRACTION;
						else 
							FlowPattern = HydraulicMethodHandler.VoidFractionMethodEnum.UNKNOWN;
					}
					else
					{
						FlowPattern = HydraulicMethodHandler.VoidFractionMethodEnum.ANGELVISUALCORRELATION;

					}

					// determine the alpha estimate (if needed)
					if(System.Math.Abs(TotalSuperficialVelocityInPipe) > 0.0)
					{
						if(VelocityPort) // phase velocities specified
						{
							SlipRatio = 1.0;
						}
						else
						{
							SlipRatio = TwoPhaseFlow.SlipRatioInPipe(LiquidDensity, GasDensity, LiquidViscosity, GasViscosity, XMval, System.Math.Abs(TotalSuperficialVelocityInPipe), tAngle);
						}
					}
					else // no flow - slip ratio is unimportant
					{
						SlipRatio = 0.0;
					}

					// Determine the void fraction (alpha)
					if(VelocityPort) //Phase Velocities Defined
					{
						//Computed from velocities

						double SumOfMassFlowOverDensity = 0.0;
						// Void fraction is gas volume flow over total volume flow. Example: gas
						// 0.1/10 = 0.01 and liquid 0.9/900 = 0.001 give alpha = 0.01/0.011 =
						// 0.909.
						for(K1 =1; K1 < phaseCount; K1++) //Calculate the Mass Flow
							SumOfMassFlowOverDensity += TempRealValue[K1].Value / 
								this.GetPhaseByID(K1).Density.Value;

						VoidFraction = TempRealValue[1].Value /
							(SumOfMassFlowOverDensity * this.GetPhaseByID(1).Density.Value);
					}

					else if(PropType == AHResources.Resources.ColdStart) //Cold Start-up/
						//Only Have to Worry About Void Fraction from Holdup Method
					{
						// The cold-start void fraction is capped at 0.999 so a liquid share of at
						// least 0.001 always remains.
						if(ForcedVoidFraction  > 0.999) 
							VoidFraction = 0.999;
						else
							VoidFraction = ForcedVoidFraction;
					}
					else if(PropType == AHResources.Resources.FixedHoldUp) //Using Fixed Holdup / HTFS Method
					{
						VoidFraction = ForcedVoidFraction;
					}
					else if(PropType == AHResources.Resources.SteadyState) //Steady State Operation
					{
						//Assigned the Holdups Directly in SetTwoPhaseFlowRatesHoldUp
						IHydraulicPhase HPhaseGas = 
							this.GetPhaseByType(PhaseType.GAS) as IHydraulicPhase;
						IHydraulicPhase HPhaseLiquid = 
							this.GetPhaseByType( PhaseType.LIQUID) as IHydraulicPhase;
						IHydraulicPhase HPhaseFreeWater = 
							this.GetPhaseByType( PhaseType.FREEWATER) as IHydraulicPhase;

						double Holdup = 0;
						double VelocityTotal = 0;

						//Known Velocities to Calculate void fraction
						if (HPhaseLiquid != null && (!HPhaseLiquid.PerCentAreaOccupied.IsUnknown)) 
						{
							// These liquid and water velocities are superficial: mass fraction
							// times mass flux over density.
							Holdup = Holdup + HPhaseLiquid.PerCentAreaOccupied.Value;
							HPhaseLiquid.Velocity.Value = 
								HPhaseLiquid.MassFraction.Value * TotalSuperficialVelocityInPipe / HPhaseLiquid.Density.Value;
							VelocityTotal += HPhaseLiquid.Velocity.Value;
						}
						if (HPhaseFreeWater != null && (!HPhaseFreeWater.PerCentAreaOccupied.IsUnknown)) 
						{
							Holdup = Holdup + HPhaseFreeWater.PerCentAreaOccupied.Value;
							HPhaseFreeWater.Velocity.Value = 
								HPhaseFreeWater.MassFraction.Value * TotalSuperficialVelocityInPipe / HPhaseFreeWater.Density.Value;
							VelocityTotal += HPhaseFreeWater.Velocity.Value;
						}

						// In steady state the void fraction is one minus the known liquid and
						// water holdups. The slip follows from the superficial velocity ratio
						// scaled by H/(1-H).
						VoidFraction = 1 - Holdup;
						if ((HPhaseGas != null) && (VelocityTotal != 0.0)) 
						{
							HPhaseGas.Velocity.Value = TotalSuperficialVelocityInPipe * 
								HPhaseGas.MassFraction.Value /HPhaseGas.Density.Value;
							SlipRatio = (HPhaseGas.Velocity.Value / VelocityTotal) 
								* (Holdup / (1 - Holdup));
						}
						else
						{
							SlipRatio = 1; //ignored
						}

					}
					//Slip Ratio and Void Fraction Need to be defined to proceed//

					else //Fixed Slip Ratio BEM or Angel
					{
						// get all other operational conditions
						VoidFraction = HydMethod.CalculateVoidFraction(this as IFlowStream, tDiameter, 
							tAngle, PerCentAreaLiquid, FlowPattern);
					}

					// assemble the complete array of phase.p%V
					double[] PerCentVolumeFlow = new double[phaseCount-1];
					// Gas share clamped to 0..1; the other shares fill the remainder, so the
					// shares always sum to 1.
					PerCentVolumeFlow[0] = Math.Max(0, Math.Min(1, VoidFraction));
					if(phaseCount == 3)
					{
						PerCentVolumeFlow[1] = 1 - PerCentVolumeFlow[0];
					}
					else if(phaseCount == 4)
					{
						double RemainingVolFlow = 1.0 - PerCentVolumeFlow[0];
						// Liquid's volumetric share of the non-gas flow, clamped to 0.0001..0.9999
						// so neither liquid phase gets a zero area.
						double XMForRemainingFlow = 
							this.GetPhaseByID(2).MassFraction.Value / 
										this.GetPhaseByID(2).Density.Value /
							(this.GetPhaseByID(2).MassFraction.Value / 
										this.GetPhaseByID(2).Density.Value
							  +  this.GetPhaseByID(3).MassFraction.Value / 
										this.GetPhaseByID(3).Density.Value);
						XMForRemainingFlow = Math.Max(0.0001, 
											Math.Min(0.9999, XMForRemainingFlow));
						PerCentVolumeFlow[1] = RemainingVolFlow * XMForRemainingFlow;
						PerCentVolumeFlow[2] = RemainingVolFlow * (1 - XMForRemainingFlow);
					}
					
					// determine the individual phase velocities
					double GasVelocity = 0.0;
					double LiquidVelocity = 0.0;
					if(!VelocityPort && PropType == AHResources.Resources.ColdStart)
					{
						GasVelocity = 1.10e-10;
						LiquidVelocity = 1.10e-10;
					}
					else if(SlipRatio != 0)
					{
						double Temp = LiquidDensity * PerCentVolumeFlow[1];
						if(phaseCount>3)
						{
							Temp +=
								this.GetPhaseByID(3).Density.Value * PerCentVolumeFlow[2];
						}
						// Solves G = S*rhoG*alpha*vL + rhoL*(1-alpha)*vL. Example: G=100, S=2,
						// rhoG=50, alpha=0.8, rhoL=800 give vL = 100/240 = 0.417 and vG = 0.833;
						// the phase flows 33.3 + 66.7 add back to 100.
						LiquidVelocity = TotalSuperficialVelocityInPipe / 
							(SlipRatio * GasDensity * PerCentVolumeFlow[0] + Temp);
						GasVelocity = LiquidVelocity * SlipRatio;
					}
					else
					{
						LiquidVelocity = 1.10e-10;
							 GasVelocity = 1.10e-10;
					}

					double[] TempLMASFR = new double[phaseCount]; //!< Stores the MassFlow of each Phase.
					if(!VelocityPort && PropType == AHResources.Resources.ColdStart)
					{
						TempLMASFR[0] = 1.10e-10  *
							this.GetPhaseByID(0).Density.Value * tArea; //tArea HERE
					}
					else
					{
						TempLMASFR[0] = this.MassFlowrate.Value;
					}

					//If ALL the Mass Flows of The Phases are Defined, Velocity Port
					bool AllPhasesHaveMassFlowDefined = true;

					// Phase mass flows are taken from fractions times the total only when
					// velocities are given and every flowing phase has a known fraction.
					for(K1 = 1; K1 < phaseCount; K1++)
						AllPhasesHaveMassFlowDefined &= !(TempRealValue[K1].IsUnknown);
				
					//Phase Mass Flows are Defined when Phase Velocities
					if(VelocityPort & AllPhasesHaveMassFlowDefined) //Defined Phase Velocities
					{
						for(K1 = 1; K1 < phaseCount; K1++)
							TempLMASFR[K1] = TempLMASFR[0] * TempRealValue[K1].Value;
					}
					else
					{
						TempLMASFR[1] = GasVelocity * GasDensity * 
							PerCentVolumeFlow[0] * tArea; //tArea HERE
						// Liquid and water share one velocity, so there is no slip between the two
						// liquid phases.
						TempLMASFR[2] = LiquidVelocity * LiquidDensity * 
							PerCentVolumeFlow[1] * tArea; //tArea HERE

						if (phaseCount == 4)
							TempLMASFR[3] =  LiquidVelocity * 
								GetPhaseByID(3).Density.Value * PerCentVolumeFlow[2] * 
								tArea; //tArea HERE
					}
						
					for(K1 = 0; K1 < phaseCount; K1 ++ )
					{
						TempPhaseSolver = Phases[K1] as IHydraulicPhase;
						if(TempPhaseSolver != null)
						{
							TempPhaseSolver.MassFlowRate.Value = TempLMASFR[K1];

							if(PropType == AHResources.Resources.ColdStart)
							{
								TempPhaseSolver.Pressure.Value = CurrentStreamPressure;
								if(!VelocityPort)
								{
									TempPhaseSolver.Temperature.Value = CurrentStreamTemperatre;
								}
							}

							// Area shares set in steady state are kept. They are overwritten only
							// when velocities are given or the share is unknown.
							if(VelocityPort || TempPhaseSolver.PerCentAreaOccupied.IsUnknown)
							{
								if(K1 == 0)
								{
									TempPhaseSolver.PerCentAreaOccupied.Value = 1.0;
								}
								else
								{
									TempPhaseSolver.PerCentAreaOccupied.Value
										= PerCentVolumeFlow[K1 - 1];
								}
							}

							if(TempPhaseSolver.Velocity.IsUnknown)
							{
								if(PropType == AHResources.Resources.ColdStart)
								{
									TempPhaseSolver.Velocity.Value = 1.1e-10;
								}
								else if (K1 > 0)
								{
									//Use the Mass Flow Rate
									if(VelocityPort == true)
									{
										TempPhaseSolver.Velocity.Value =
											TempLMASFR[0] /
											(this.GetPhaseByID(0).Density.Value * tArea);//tArea
									}
									else
									{
										// A zero-area phase gets the 1.1e-10 placeholder to avoid
										// division by zero.
										if(TempPhaseSolver.PerCentAreaOccupied.Value > 0)
										{
											TempPhaseSolver.Velocity.Value = 
												TempLMASFR[K1] /
												(TempPhaseSolver.Density.Value *
												TempPhaseSolver.PerCentAreaOccupied.Value * tArea);//tArea
										}
										else
										{
											TempPhaseSolver.Velocity.Value = 1.1e-10;
										}
									}
									
								}

							}
						}
						else
						{
							throw new Exception(String.Format(AHResources.Resources.PhaseDoesNotSupportIHydraulic, K1.ToString()));
						}
					}

					// Empty Phases (0 Mass Flow/Flow Volume)
					for(K1 = 0; K1 < iEmptyPhase; K1++)
					{
						TempPhaseSolver = EmptyPhases[K1];
						if(TempPhaseSolver != null)
						{
							TempPhaseSolver.MassFlowRate.Value = 0.0;
							TempPhaseSolver.PerCentAreaOccupied.Value = 0.0;

							//Velocity
							if (VelocityPort == true)
							{
								// Empty phases take the first flowing phase's velocity with zero
								// flow and zero area.
								TempPhaseSolver.Velocity.Value =
									Phases[1].Velocity.Value;
							}
							else
							{
								TempPhaseSolver.Velocity.Value = (Phases[1]
									as IHydraulicPhase).Velocity.Value;

								if(PropType == AHResources.Resources.ColdStart)
								{
									TempPhaseSolver.Pressure.Value = CurrentStreamPressure;
									TempPhaseSolver.Temperature.Value = CurrentStreamTemperatre;
								}
							}
						}
					}

					// Update the total stream flow properties
					TempPhaseSolver = this.GetPhaseByID(0) as IHydraulicPhase;
						//Mixed Phase
					TempPhaseSolver.MassFlowRate.Value = TempLMASFR[0];
					// The mixed velocity, when unknown, is the sum of superficial phase
					// velocities: phase flow over phase density and full pipe area.
					if(TempPhaseSolver.Velocity.IsUnknown)
					{
						TempPhaseSolver.Velocity.Value = 0.0;
						for(K1 = 1; K1 < phaseCount; K1++)
						{
							TempPhaseSolver.Velocity.Value += TempLMASFR[K1] /
								(GetPhaseByID(K1).Density.Value * tArea); //Tarea HERE
						}
					}
				}
				else if(!this.MassFlowrate.IsUnknown && (phaseCount == 2))
				{
					// Two Phase
					double tCurPCP = 1.0;
						//Percent area occupied by first phase
					if(Phases[1].PhaseType == PhaseType.LIQUID)
					{
						// assume 99.999% liquid
						tCurPCP = 0.99999;
					}

					// -----------------------------------------
					// first the liquid part of the stream
					// ----------------------------------------
					Phases[1].PerCentAreaOccupied.Value = tCurPCP;
					if(PropType == AHResources.Resources.ColdStart)
					{
						Phases[1].Pressure.Value = CurrentStreamPressure;
					}

					if(!VelocityPort && PropType == AHResources.Resources.ColdStart)
					{
						Phases[1].Temperature.Value = CurrentStreamTemperatre;
						Phases[1].MassFlowRate.Value = 1.1e-10 * 
							Phases[1].Density.Value * 
							tArea * tCurPCP; //tArea HERE							
						Phases[1].Velocity.Value = 1.10e-10;
					}
					else
					{
						Phases[1].MassFlowRate.Value = this.MassFlowrate.Value * tCurPCP;
						Phases[1].Velocity.Value = Phases[1].MassFlowRate.Value / (Phases[1].Density.Value * tArea);
					}

					// -----------------------------------------
					// second, the vapor part of the stream
					// ----------------------------------------
					for(K1 = 0; K1 < iEmptyPhase; K1++)
					{
						TempPhaseSolver = (IHydraulicPhase)(EmptyPhases[K1]);
						if(TempPhaseSolver != null)
						{
							// From the third empty phase on, the share is reset to 1, giving those
							// phases zero flow and zero area.
							if(K1 > 1)
							{
								tCurPCP = 1.0; // all one (no free water)
							}

							TempPhaseSolver.MassFlowRate.Value = this.MassFlowrate.Value * (1 - tCurPCP);
							TempPhaseSolver.PerCentAreaOccupied.Value = 1 - tCurPCP;

							// if the pressures are used, then subsequenctly calculate velocity
							//Velocity
							if(VelocityPort == true)
							{
								TempPhaseSolver.Velocity.Value = Phases[1].Velocity.Value;
							}
							else
							{
								TempPhaseSolver.Velocity.Value = (Phases[1]
									as IHydraulicPhase).Velocity.Value;
								
								if(PropType == AHResources.Resources.ColdStart)
								{
									TempPhaseSolver.Pressure.Value = CurrentStreamPressure;
									TempPhaseSolver.Temperature.Value = CurrentStreamTemperatre;
								}
							}
						}
					}

					// -----------------------------------------
					// assemble the stream (liquid and vapor)
					// ----------------------------------------
					TempPhaseSolver = Phases[0];//Mixed Phase
					TempPhaseSolver.PerCentAreaOccupied.Value = 1.0;
					if(PropType == AHResources.Resources.ColdStart)
					{
						TempPhaseSolver.Pressure.Value = CurrentStreamPressure;
					}

					if(!VelocityPort && PropType == AHResources.Resources.ColdStart)
					{
						TempPhaseSolver.Temperature.Value = CurrentStreamTemperatre;
						TempPhaseSolver.MassFlowRate.Value = 
							1.10e-10 * Phases[1].Density.Value * tArea; //tArea HERE
						TempPhaseSolver.Velocity.Value = 1.10e-10;
					}
					else
					{
						TempPhaseSolver.MassFlowRate.Value = this.MassFlowrate.Value;
						TempPhaseSolver.Velocity.Value = 
							TempPhaseSolver.MassFlowRate.Value / (Phases[1].Density.Value * tArea) ;
					}
				}
			}
			catch(Exception excep)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "SetTwoPhaseFlowRates"), excep);
			}
		}

		/// <summary>
		/// This method allows for setting phase areas for holdups/volume percentages.
		/// </summary>
		/// <param name="liquidHoldup">Liquid Holdup(hydrocarbon liquid phase).</param>
		/// <param name="waterHoldup">Water Holdup(free water phase).</param>
		public void SetPhaseAreasForHoldup(double liquidHoldup, double waterHoldup)
		{
			// Sets area shares from holdups. RealValue.FEMPTY for waterHoldup means no water
			// holdup was given. The mixed phase is always set to 1 when present.
			IHydraulicPhase mixedPhase = this.GetPhaseByType(PhaseType.MIXEDPHASE) as IHydraulicPhase;
			IHydraulicPhase gasPhase = this.GetPhaseByType(PhaseType.GAS) as IHydraulicPhase;
			IHydraulicPhase liquidPhase = this.GetPhaseByType( PhaseType.LIQUID) as IHydraulicPhase;
			IHydraulicPhase freewaterPhase = this.GetPhaseByType( PhaseType.FREEWATER) as IHydraulicPhase;

			//Number of Phases
			if (this.NumberOfPhases == 1) 
			{
				if (gasPhase != null) 
				{
					gasPhase.PerCentAreaOccupied.Value = 1;
				}
				else if (liquidPhase != null)
				{
					liquidPhase.PerCentAreaOccupied.Value = 1;
				}
				else if (freewaterPhase != null)
				{
					freewaterPhase.PerCentAreaOccupied.Value = 1;
				}
			}
			else if(this.NumberOfPhases == 2)
			{
				if (gasPhase != null && liquidPhase != null)
				{
					gasPhase.PerCentAreaOccupied.Value = 1-liquidHoldup;
					liquidPhase.PerCentAreaOccupied.Value = liquidHoldup;
				}
				else if (gasPhase != null && freewaterPhase != null) 
				{
					// Without a water holdup, a gas-water stream uses liquidHoldup as the water
					// share.
					if (waterHoldup == RealValue.FEMPTY) 
					{
						gasPhase.PerCentAreaOccupied.Value = 1 - liquidHoldup;
						freewaterPhase.PerCentAreaOccupied.Value = liquidHoldup;
					}
					else 
					{
						gasPhase.PerCentAreaOccupied.Value = 1 - waterHoldup;
						freewaterPhase.PerCentAreaOccupied.Value = waterHoldup;
					}
				}
				else 
				{
					liquidPhase.PerCentAreaOccupied.Value = liquidHoldup;
					freewaterPhase.PerCentAreaOccupied.Value = waterHoldup;
				}
			}
			else
			{
				// With three phases, gas takes 1 - liquid - water when a water holdup is given.
				// Example: 0.2 and 0.1 leave 0.7 for gas.
				gasPhase.PerCentAreaOccupied.Value = 1 - liquidHoldup;
				liquidPhase.PerCentAreaOccupied.Value = liquidHoldup;
				freewaterPhase.PerCentAreaOccupied.Value = waterHoldup;


				if(waterHoldup != RealValue.FEMPTY) //Special Case from Direct/HTFS Using Gas Volume % when Free Water Present.
				{
					gasPhase.PerCentAreaOccupied.Value -= waterHoldup;
				}
			}

			if (mixedPhase != null)
			{
				mixedPhase.PerCentAreaOccupied.Value = 1;
			}
		}



		/// <summary>
		/// Returns the Average of flowStreamX
		/// </summary>
		/// <param name="flowStream1">Upstream Flow Stream</param>
		/// <param name="flowStream2">Downstream Flow Stream</param>
		/// <param name="localDistance"> Local Path Distance</param>
		/// <param name="totalDistance"> Total Length of the Path</param>
		/// <param name="overrideExistingData">Whether to override existing data or not</param>
		public override void AvarageFlowStream(BelneLia.Hydraulics.PropertyUtilities.IFlowStream flowStream1, BelneLia.Hydraulics.PropertyUtilities.IFlowStream flowStream2, double localDistance, double totalDistance, bool overrideExistingData)
		{
			try
			{
				// Averaging is done by the base class; this override only wraps any failure with
				// this type's name.
				base.AvarageFlowStream(flowStream1, flowStream2, localDistance, totalDistance,overrideExistingData);
			}
			catch(Exception excep)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodForObjectFailed, "AverageFlowStreamFuntion", "HydraulcFlowStream"), excep);
			}

			return;

		}

		/// <summary>
		/// Gets or sets the number of Phases of the flow stream. This includes the mixed Phase.
		/// </summary>
		public new int NumberOfPhases
		{
			get
			{
				return base.NumberOfPhases;
			}
			set
			{
				// A changed phase count creates new phases, so their callbacks must be bound
				// again.
				base.NumberOfPhases = value;
				SetMassFlowRateCallBack();
			}
			
		}

		
		
		/// <summary>
		/// Returns a new phase
		/// </summary>
		/// <param name="nCompounds"> Number of Compounds in a Phase</param>
		/// <returns></returns>
		public override IPhase GetNewPhase(int nCompounds)
		{
			try
			{
				// Zero compounds selects the parameterless HydraulicPhase constructor.
				if(nCompounds==0)
				{
					return new HydraulicPhase();
				}
				return new HydraulicPhase(nCompounds);
			}
			catch(Exception excep)
			{
				throw excep;
			}
		}


		/// <summary>
		/// This method is the center point for updating the master mass flow rate in a HydraulicFlowstream object
		/// </summary>
		private void UpdateMassFLowRate()
		{
			// Check if we have all the phases are hydraulic
			bool OneOfThePhasedIsNotHydraulics = false;
			IHydraulicPhase [] phases = null;
			// -32767 stays only if the method fails before the sum starts.
			double newMassFlowRate = -32767.0;

			try
			{
				// Every phase must be hydraulic and phase 0 must be mixed, or the update throws.
				for(int i = 0;i<this.NumberOfPhases+1;i++)
				{
					if(!(GetPhaseByID(i) is IHydraulicPhase))
					{
						OneOfThePhasedIsNotHydraulics = true;
					}
				}
				
				if(this.GetPhaseByID(0).PhaseType!=PhaseType.MIXEDPHASE)
				{
					OneOfThePhasedIsNotHydraulics = true;
				}
				
				if(OneOfThePhasedIsNotHydraulics)
				{
					throw new Exception(AHResources.Resources.NotAllHydraulicsPhasesMassFlowUpdateFailed);
				}
					
				
				
				phases = new HydraulicPhase[this.NumberOfPhases+1];
				
				for(int i = 0;i<this.NumberOfPhases+1;i++)
				{
					phases[i] = GetPhaseByID(i) as HydraulicPhase;					
				}
				
				// begin calculation
				newMassFlowRate = 0.0;
				// Unknown phase rates are skipped, so the total counts only known flows; no known
				// rates gives 0.
				for(int i=1; i<NumberOfPhases+1; i++)
				{
					if(!phases[i].MassFlowRate.IsUnknown)
					{
						newMassFlowRate += phases[i].MassFlowRate.Value;
					}
				}
				
				// update the massflowrate
				phases[0].MassFlowRate.Value =  newMassFlowRate;

			}
			catch(Exception excep)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "UpdateMassFlowRate"), excep);
			}

		}


		#region ICloneable Members

		/// <summary>
		/// This method clones the current instance of the flowstream
		/// </summary>
		/// <returns>Cloned flow stream</returns>
		public override object Clone()
		{
			return new HydraulicFlowStream(this);
		}

		#endregion
	}

	/// <summary>
	///  The PointValue class gives the encapsulation of the interface IPointValue.
	/// </summary>
	[Guid("121D71E4-FC6B-4891-9D34-A48C8F0FB3C1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PointValue : IPointValue
	{
		/// <summary>
		/// A pipe location holding at most one stream and one insulation. When both exist, the
		/// insulation's InternalFlowStream points to this stream, whichever is created first.
		/// </summary>
		private IHydraulicFlowStream flowStream;
		private IInsulation properInsulation;
		private IRealValue location;
		private static readonly System.Random streamIdRandom = new Random();
		/// <summary>
		/// The default constructor for the Pointvalue.
		/// </summary>
		public PointValue() 
		{
			location = new RealValue();
		}

		#region FlowStream
		/// <summary>
		/// Reads the FlowStream object.
		/// </summary>
		public IHydraulicFlowStream FlowStream
		{
			get
			{
				return flowStream;
			}
		}

		/// <summary>
		/// This method creates a HydraulicFlowStream , internal to a PointValue.
		/// If a flowstream already exists for the PointValue, then an exception is thrown.
		/// </summary>
		public void CreateFlowStream()
		{
			// A second create throws instead of replacing the stream.
			if(flowStream==null)
			{
				flowStream = new HydraulicFlowStream();
			}
			else
			{
				throw new Exception(AHResources.Resources.FluidAlreadyCreated);
			}
			
			if(this.Insulation!=null)
			{
				this.AssignInsulationInternalFlowStream();
			}
		}

		/// <summary>
		/// This method creates a HydraulicFlowStream , internal to a PointValue.
		/// If a flowstream already exists for the PointValue, then an exception is thrown.
		/// </summary>
		/// <param name="NPhase">Number of phases for the flowstream object, including the mixed phase</param>
		public void CreateFlowStream(int NPhase)
		{
			if(flowStream==null)
			{
				flowStream = new HydraulicFlowStream(NPhase);
			}
			else
			{
				throw new Exception(AHResources.Resources.FluidAlreadyCreated);
			}
			if(this.Insulation!=null)
			{
				this.AssignInsulationInternalFlowStream();
			}
		}

		private void AssignInsulationInternalFlowStream()
		{
			this.Insulation.InternalFlowStream = this.FlowStream;
		}

		/// <summary>
		/// This method creates a clone of the HydraulicFlowStream and assigns to the current flowstream object 
		/// </summary>
		/// <param name="flowStream"> Reference HydraulicFlowStream. A clone from this object is assigned to the current flowstream object</param>
		public void CreateFlowStream(HydraulicFlowStream flowStream)
		{
			if(this.flowStream==null)
			{
				// The clone gets a new random StreamID so it is not identified with its source.
				object stream = flowStream.Clone();	// create a clone
				this.flowStream = stream as IHydraulicFlowStream;	
				// assign a new stream ID to the hydraulic flowstream object 
				this.flowStream.StreamID = streamIdRandom.Next();
			}
			else
			{
				throw new Exception(AHResources.Resources.FluidAlreadyCreated);
			}
			
			if(this.Insulation!=null)
			{
				this.AssignInsulationInternalFlowStream();
			}
		}

		/// <summary>
		/// This method Deletes the flowstream from the current pointvalue.
		/// </summary>
		public void DeleteFlowStream()
		{
			flowStream=null;
		}
		#endregion
		#region Insulation

		/// <summary>
		/// This method reads the insulation from the current pointValue
		/// </summary>
		public IInsulation Insulation
		{
			get
			{
				return this.properInsulation;
			}
		}

		/// <summary>
		/// This method creates an insulation internal to the current pointvalue.
		/// </summary>
		/// <param name="NLayers">Number of layers of the Insulation object</param>
		public void CreateInsulation(int NLayers)
		{
			// A second create throws. An existing stream is linked right away.
			if(this.properInsulation==null)
			{
				this.properInsulation = new Insulation(NLayers);
			}
			else
			{
				throw new Exception(AHResources.Resources.InsulationAlreadyCreated);
			}

			if(this.FlowStream!=null)
			{
					AssignInsulationInternalFlowStream();
			}

		}

		/// <summary>
		/// This method creates an insulation internal to the current pointvalue.
		/// </summary>
		public void CreateInsulation()
		{
			if(this.properInsulation==null)
			{
				this.properInsulation = new Insulation();
			}
			else
			{
				throw new Exception(AHResources.Resources.InsulationAlreadyCreated);
			}
			if(FlowStream!=null)
			{
				AssignInsulationInternalFlowStream();
			}
		}

		/// <summary>
		/// This method deletes the Insulation internal to the current pointvalue.
		/// </summary>
		public void DeleteInsulation()
		{
			this.properInsulation = null;
		}
		#endregion

		#region Location
		/// <summary>
		/// Location of the current PointValue.
		/// </summary>
		public double Location
		{
			get
			{
				return location.Value;
			}
		}

		/// <summary>
		/// Real value object representing the current location.
		/// </summary>
		public IRealValue LocationRealValue
		{
			get
			{
				return this.location;
			}
		}


		/// <summary>
		/// Write-only and internal, so the location is set only inside this assembly and is read
		/// through Location.
		/// </summary>
		internal double SetLocation
		{
			set
			{
				location.Value = value;
			}
		}
		#endregion
	}

		/// <summary>
		/// Holds a mass-flow and pressure estimate for one port. -32767 in either field marks it as
		/// undefined.
		/// </summary>
		[ComVisible(false)]
		public class CPortEstimate
		{
			// Declare attributes
			private double mMassFlow;
			private IPort mPort;
			private double mPressure;

			public CPortEstimate()
			{
				try
				{
					//initialize
					mPort = null;
					mMassFlow = -32767.0;
					mPressure = -32767.0;
				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.MethodFailure,"CPortEstimateConstructor"));
				}

			}


			public CPortEstimate(ref Port MyPort)
			{
				//Throw an exception since MyPort cannot be Null
				if(MyPort==null)
				{
					throw new System.ArgumentNullException();
				}

				try
				{
					// Create an internal copy of the port reference
					mPort = MyPort;

					// Initialize MassFlow and Pressure to a Undefined
					mMassFlow = -32767.0;
					mPressure = -32767.0;

				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.MethodFailure,"CPortEstimateConstructor"));
				}
			}

			// Overloaded operators
			public static bool operator == (CPortEstimate x, CPortEstimate y)
			{
				// Both operands must be non-null or this throws. Equality needs the same port and
				// exactly equal mass flow and pressure.
				if( ((object)x==null) | ((object)y==null)) 
				{
					throw new System.ArgumentNullException();
				}

				try
				{
					// First check the port
					if( x.Port != y.Port )
						return false;

					//Check the mass flow
					if( x.MassFlow != y.MassFlow ) 
						return false;

					//Check the pressure
					if( x.Pressure != y.Pressure ) 
						return false;

					//If we are here, we are true
					return true;
				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.OperatorError,"=="));
				}
			}

			public static bool operator != (CPortEstimate x, CPortEstimate y)
			{
				if( ((object)x==null) | ((object)y==null)) 
				{
					throw new System.ArgumentNullException();
				}
				try
				{
					// First check the port
					if( x.Port != y.Port )
						return true;

					//Check the mass flow
					if( x.MassFlow != y.MassFlow ) 
						return true;

					//Check the pressure
					if( x.Pressure != y.Pressure ) 
						return true;

					//If we are here, we are equal
					return false;
				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.OperatorError,"!="));
				}

			}

			/// <summary>
			/// A null argument throws instead of returning false, and a non-CPortEstimate argument
			/// fails the cast and is rethrown as a method error.
			/// </summary>
			public override bool Equals(object obj)
			{
				if( obj == null) 
				{
					throw new System.ArgumentNullException();
				}
				try
				{
					return this==(CPortEstimate)obj;
				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.MethodError,"CPortEstimate.Equals"));
				}
			}


			public override int GetHashCode()
			{
				try
				{
					// Hash combines the same three fields that == compares. A null port throws
					// here and is rethrown as a method error.
					return mPort.GetHashCode() ^ 
						mMassFlow.GetHashCode() ^ mPressure.GetHashCode();
				}
				catch
				{
					throw new Exception(String.Format(AHResources.Resources.MethodError,"GetHashCode"));
				}
			}

			// Public Properties
			public double MassFlow
			{
				get
				{
					return mMassFlow;
				}
				set
				{
					mMassFlow = value;
				}
			}

			public IPort Port
			{
				get
				{
					return mPort;
				}
				set
				{
					mPort = value;
				}
			}

			public double Pressure
			{
				get
				{
					return mPressure;
				}
				set
				{
					mPressure = value;
				}
			}
		}
	}
