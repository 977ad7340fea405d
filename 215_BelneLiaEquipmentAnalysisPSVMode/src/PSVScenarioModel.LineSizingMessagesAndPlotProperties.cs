/*
 * Presents a scenario's line-sizing messages and a flat set of values for data binding, for
 * screens that show outlet piping and plot inputs. GetLineSizingDisplayMessage picks the single
 * worst message, and NotifyLineSizingMessagesPropertyChanged tells bindings to read the message
 * properties again. The Ph2 and PL2 properties either forward to the scenario's pipe fields (InND,
 * OutSch and so on) or read results from LineRating. A getter that reads LineRating returns NaN or
 * null unless LineRating is of the expected rating type. Setters pass the value to SetProperty
 * under their own key, usually with a unit, and some also raise ScenarioDataChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable
    {
        #region SpecificPropertyvisibleonlytoPSVAUT
        /// <summary>
        /// Keeps only the LineSizing and LineSizingConstraints locations, so RD flow resistance
        /// messages are left out here even though the display message includes them. ToList builds
        /// a snapshot, so callers get a fixed list rather than a query that runs again on each
        /// enumeration.
        /// </summary>
        public IEnumerable<string> AllLineSizingMessages { get { return (from p in mLineSizingMessages.ObjectMessages(this)
                                                                            where (p.MessageLocation == PSVMessage.MessageLocationEnum.LocationLineSizing
                                                                                || p.MessageLocation == PSVMessage.MessageLocationEnum.LocationLineSizingConstraints)
                                                                            select p.Message).ToList(); } }
        /// <summary>
        /// Yields null when the message container is null, and also when no message matches,
        /// because the null-conditional operator stops before reading Message.
        /// </summary>
        public string LineSizingMessages { get { return (mLineSizingMessages != null) ? GetLineSizingDisplayMessage()?.Message : null; } }
        /// <summary>
        /// Scans every message in one pass and keeps the one with the highest MessageLevel among
        /// three locations. Because the comparison is strict, ties keep the earliest message: for
        /// levels 1, 3, 3 in that order, the first level-3 message wins. Returns null when nothing
        /// matches.
        /// </summary>
        public PSVMessage GetLineSizingDisplayMessage()
        {
            PSVMessage displayMessage = null;
            foreach (PSVMessage lineSizingMessage in mLineSizingMessages.ObjectMessages(this))
            {
                if ((lineSizingMessage.MessageLocation == PSVMessage.MessageLocationEnum.LocationLineSizing
                    || lineSizingMessage.MessageLocation == PSVMessage.MessageLocationEnum.LocationLineSizingConstraints
                    || lineSizingMessage.MessageLocation == PSVMessage.MessageLocationEnum.LocationRDFlowResistance))
                {
                    // The first matching message becomes the candidate, and later matches only
                    // replace it when they are strictly worse.
                    if (displayMessage == null)
                        displayMessage = lineSizingMessage;
                    else if (lineSizingMessage.MessageLevel > displayMessage.MessageLevel)
                        displayMessage = lineSizingMessage; // Take the 'worse' message
                }
            }

            return displayMessage;
        }
        #endregion
        /// <summary>
        /// Raises change notifications only and recomputes nothing, so call it after the
        /// line-sizing messages change; otherwise bound views keep showing the old text and level.
        /// </summary>
        public void NotifyLineSizingMessagesPropertyChanged()
        {
            NotifyOnlyPropertyChanged("LineSizingMessages");
            NotifyOnlyPropertyChanged("SCLineSizingMessages");
            NotifyOnlyPropertyChanged("LineSizingMessageLevel");
        }
        #region TransitionalSystemOutlet(Phase)PipingArchitecture
        /// <summary>
        /// The getter forwards to InND. The setter stores the value under its own key in inches and
        /// then raises ScenarioDataChangedEvent after every set call.
        /// </summary>
        public double Ph2InND { get { return InND; } set { this.SetProperty(s_Ph2InND, value, true, (IUnitOfMeasure)Units.inch, true); ScenarioDataChangedEvent?.Invoke(); } }
        public String Ph2InSch { get { return InSch; } set { this.SetProperty(s_Ph2InSch, value); } }
        /// <summary>
        /// Unlike the nominal diameter, setting the inside diameter raises no
        /// ScenarioDataChangedEvent.
        /// </summary>
        public double Ph2InID { get { return InID; } set { this.SetProperty(s_Ph2InID, value, true, (IUnitOfMeasure)Units.inch, true); } }
        /// <summary>
        /// Returns NaN unless LineRating is an OmegaMethodLineRating. The getter reads the rating's
        /// InletK, not the s_Ph2InK_In key that the setter writes to.
        /// </summary>
        public double Ph2InK_In { get { return (!(this.LineRating != null && this.LineRating is OmegaMethodLineRating)) ? double.NaN : ((OmegaMethodLineRating)LineRating).InletK.Value; } set { this.SetProperty(s_Ph2InK_In, value); } }
        public double Ph2InK_Entrance { get { return (!(this.LineRating != null && this.LineRating is OmegaMethodLineRating)) ? double.NaN : ((OmegaMethodLineRating)LineRating).InletKEntrance.Value; } set { this.SetProperty(s_Ph2InK_Entrance, value); } }
        /// <summary>
        /// The getter converts the rating's maximum equivalent length to metres, which matches the
        /// Units.m passed by the setter and the label in Ph2InUOMEquivLength.
        /// </summary>
        public double Ph2InEquivLength { get { return (!(this.LineRating != null && this.LineRating is OmegaMethodLineRating)) ? double.NaN : ((OmegaMethodLineRating)LineRating).InletMaxEquivalentLength.ValueIn(Units.m); } set { this.SetProperty(s_Ph2InEquivLength, value, true, (IUnitOfMeasure)Units.m, true); ScenarioDataChangedEvent?.Invoke(); } }
        /// <summary>
        /// A fixed display label that must stay consistent with the metre conversion in
        /// Ph2InEquivLength.
        /// </summary>
        public string Ph2InUOMEquivLength { get { return UnitStrings.Length_m; } }
        public double Ph2OutND { get { return OutND; } set { this.SetProperty(s_Ph2OutND, value, true, (IUnitOfMeasure)Units.inch, true); ScenarioDataChangedEvent?.Invoke(); } }
        public String Ph2OutSch { get { return OutSch; } set { this.SetProperty(s_Ph2OutSch, value); } }
        public double Ph2OutID { get { return OutID; } set { this.SetProperty(s_Ph2OutID, value, true, (IUnitOfMeasure)Units.inch, true); } }
        public double Ph2OutEquivLength { get { return (!(this.LineRating != null && this.LineRating is OmegaMethodLineRating)) ? double.NaN : ((OmegaMethodLineRating)LineRating).OutletMaxEquivalentLength.ValueIn(Units.m); } set { this.SetProperty(s_Ph2OutEquivLength, value, true, (IUnitOfMeasure)Units.m, true); ScenarioDataChangedEvent?.Invoke(); } }
        public string Ph2OutUOMEquivLength { get { return UnitStrings.Length_m; } }
        /// <summary>
        /// Returns an empty nullable unless LineRating is an OmegaMethodLineRating. In that same
        /// case the setter does nothing, so an assignment is silently dropped.
        /// </summary>
        public FlowType? Ph2OutTypeFlow { get { return (LineRating != null && LineRating is OmegaMethodLineRating) ? ((OmegaMethodLineRating)LineRating).OutletFlowType.Value : new Nullable<FlowType>(); } set { if (LineRating != null && LineRating is OmegaMethodLineRating) this.SetProperty(s_Ph2OutTypeFlow, value); } } 

        #endregion

        #region PetalPLOTVM
        /// <summary>
        /// These read-only values are recomputed on each read through the get_ methods. Set
        /// pressure is labelled in gauge units (barG), while back pressure is labelled absolute
        /// (barA).
        /// </summary>
        public double PL2SetPress { get { return get_SetPress(); } }
        public string PL2UOMSetPress { get { return UnitStrings.GaugePressure_barG; } }
        public double PL2OverPress { get { return get_OverPress(); } }
        public PsvType? PL2ValveType { get { return ValveType; } }
        public double PL2RelievingTemp { get { return get_RelTemp(); } }
        public string PL2UOMRelievingTemp { get { return UnitStrings.Temp_C; } }
        public double PL2BackPress { get { return get_TotBackPress(); } }
        public string PL2UOMBackPress { get { return UnitStrings.AbsPressure_barA; } }
        // General ongoing info:
        public double PL2_In_VapQual { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletVaporQuality.Number; } set { this.SetProperty(s_PL2_In_VapQual, Fraction.FromNumber(value)); } }
        /// <summary>
        /// This and the following fluid properties return NaN unless LineRating is a
        /// HomogeneousLineRating; densities are read in kg/m3.
        /// </summary>
        public double PL2_In_LiqDens { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletLiquidMassDensity.ValueIn(Units.kg_per_m3); } set { this.SetProperty(s_PL2_In_LiqDens, value, true, (IUnitOfMeasure)Units.kg_per_m3); } }
        public string PL2UOM_In_LiqDens { get { return UnitStrings.MassDensity_kgm3; } }
        public double PL2_In_GasDens { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletVaporMassDensity.ValueIn(Units.kg_per_m3); } set { this.SetProperty(s_PL2_In_GasDens, value, true, (IUnitOfMeasure)Units.kg_per_m3);} }
        public string PL2UOM_In_GasDens { get { return UnitStrings.MassDensity_kgm3; } }
        /// <summary>
        /// Viscosities are converted to centipoise, matching the cP unit passed by the setter and
        /// the label property that follows.
        /// </summary>
        public double PL2_In_LiqFluidVisc { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletLiquidViscosity.ValueIn(Units.cP); } set { this.SetProperty(s_PL2_In_LiqFluidVisc, value, true, (IUnitOfMeasure)Units.cP); } }
        public string PL2UOM_In_LiqFluidVisc { get { return UnitStrings.Viscosity_cP; } }
        public double PL2_In_GasFluidVisc { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletVaporViscosity.ValueIn(Units.cP); } set { this.SetProperty(s_PL2_In_GasFluidVisc, value, true, (IUnitOfMeasure)Units.cP); } }
        public string PL2UOM_In_GasFluidVisc { get { return UnitStrings.Viscosity_cP; } }
        /// <summary>
        /// The getter unwraps the Fraction's Number. The setter wraps the double with
        /// Fraction.FromNumber, so the key stores a Fraction and not a raw number.
        /// </summary>
        public double PL2_Out_VapQual { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).OutletVaporQuality.Number; } set { this.SetProperty(s_PL2_Out_VapQual, Fraction.FromNumber(value)); } }
        public double PL2_Out_LiqDens { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).OutletLiquidMassDensity.ValueIn(Units.kg_per_m3); } set { this.SetProperty(s_PL2_Out_LiqDens, value, true, (IUnitOfMeasure)Units.kg_per_m3); } }
        public string PL2UOM_Out_LiqDens { get { return UnitStrings.MassDensity_kgm3; } }
        /// <summary>
        /// Outlet vapour density comes from the outlet side of the same homogeneous rating, in the
        /// same unit as the inlet value.
        /// </summary>
        public double PL2_Out_GasDens { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).OutletVaporMassDensity.ValueIn(Units.kg_per_m3); } set { this.SetProperty(s_PL2_Out_GasDens, value, true, (IUnitOfMeasure)Units.kg_per_m3); } }
        public string PL2UOM_Out_GasDens { get { return UnitStrings.MassDensity_kgm3; } }
        public double PL2_Out_LiqFluidVisc { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).OutletLiquidViscosity.ValueIn(Units.cP); } set { this.SetProperty(s_PL2_Out_LiqFluidVisc, value, true, (IUnitOfMeasure) Units.cP); } }
        public string PL2UOM_Out_LiqFluidVisc { get { return UnitStrings.Viscosity_cP; } }
        public double PL2_Out_GasFluidVisc { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN :((HomogeneousLineRating)this.LineRating).OutletVaporViscosity.ValueIn(Units.cP); } set { this.SetProperty(s_PL2_Out_GasFluidVisc, value, true, (IUnitOfMeasure)Units.cP); } }
        public string PL2UOM_Out_GasFluidVisc { get { return UnitStrings.Viscosity_cP; } }
        /// <summary>
        /// These labels describe columns whose units are fixed here. Roughness is labelled in
        /// inches, matching the Units.inch used by PL2_In_Rough.
        /// </summary>
        public string PL2UOM_Rough { get { return UnitStrings.SmallLength_in; } }
        public string PL2UOM_EquivLength { get { return UnitStrings.Length_m; } }
        public string PL2UOM_Flow { get { return UnitStrings.MassFlow_kgh; } }
        /// <summary>
        /// The pressure-drop label is a plain bar difference, which matches the Units.bar
        /// conversion in PL2_In_PDrop.
        /// </summary>
        public string PL2UOM_PDrop { get { return UnitStrings.DeltaPressure_bar; } }
        public string PL2UOM_AvgVel { get { return UnitStrings.Velocity_ms; } }
        public string PL2UOM_RhoV2 { get { return UnitStrings.RhoV2_kgms2; } }
        /// <summary>
        /// Reads the same InND as Ph2InND, but writes a different key and raises no
        /// ScenarioDataChangedEvent, so edits made here do not fire that event.
        /// </summary>
        public double PL2_In_ND { get { return InND; } set { this.SetProperty(s_PL2_In_ND, value, true, (IUnitOfMeasure)Units.inch, true); } }
        public String PL2_In_Sch { get { return InSch; } set { this.SetProperty(s_PL2_In_Sch, value); } }
        public double PL2_In_ID { get { return InID; } set { this.SetProperty(s_PL2_In_ID, value, true, (IUnitOfMeasure)Units.inch, true); } }
        /// <summary>
        /// Roughness is passed to SetProperty in inches, which matches the PL2UOM_Rough label.
        /// </summary>
        public double PL2_In_Rough { get { return InRough; } set { this.SetProperty(s_PL2_In_Rough, value, true, (IUnitOfMeasure)Units.inch, true); } }
        public double PL2_In_EquivLength { get { return InEquivLength; } set { this.SetProperty(s_PL2_In_EquivLength, value, true, (IUnitOfMeasure)Units.m, true); } }
        /// <summary>
        /// Mass flow is reported in kg/h, and NaN is returned when the rating is not homogeneous.
        /// </summary>
        public double PL2_In_FLow { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletMassFlow.ValueIn(Units.kg_per_h); } set { this.SetProperty(s_PL2_In_FLow, value, true, (IUnitOfMeasure)Units.kg_per_h); } }
        public double PL2_In_PDrop { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletPressureDrop.ValueIn(Units.bar); } set { this.SetProperty(s_PL2_In_PDrop, value, true, (IUnitOfMeasure)Units.bar); } }
        /// <summary>
        /// Average velocity is converted to m/s, which matches PL2UOM_AvgVel.
        /// </summary>
        public double PL2_In_AvgVel { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletAverageVelocity.ValueIn(Units.m_per_s); } set { this.SetProperty(s_PL2_In_AvgVel, value, true, (IUnitOfMeasure)Units.m_per_s); } }
        /// <summary>
        /// RhoV2 (momentum flux) is expressed in kg/(m·s²), which matches PL2UOM_RhoV2.
        /// </summary>
        public double PL2_In_RhoV2 { get { return (!(this.LineRating != null && this.LineRating is HomogeneousLineRating)) ? double.NaN : ((HomogeneousLineRating)this.LineRating).InletRhoV2.ValueIn(Units.kg_per_m_s2); } set { this.SetProperty(s_PL2_In_RhoV2, value, true, (IUnitOfMeasure)Units.kg_per_m_s2); } }

        // OUT
        public double PL2_Out_ND { get { return OutND; } set { this.SetProperty(s_PL2_Out_ND, value, true, (IUnitOfMeasure)Units.inch, true); } }
        /// <summary>
        /// The schedule is passed to SetProperty as text with no unit.
        /// </summary>
        public String PL2_Out_Sch { get { return OutSch; } set { this.SetProperty(s_PL2_Out_Sch, value); } }

        #endregion
    }
}
