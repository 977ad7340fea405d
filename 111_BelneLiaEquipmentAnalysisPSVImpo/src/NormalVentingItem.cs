/*
 * Presents one tank's normal and emergency venting figures as a comparison between the proto tank
 * and the real tank, both reached through the same model builder. Each quantity appears three
 * ways: a percent figure from ModelBuilder.pErr, with the proto value passed first and the real
 * value second, and the previous and new values converted from their SI unit for display. Nothing
 * is cached, so every getter reads the tank and the current default display units afresh, and a
 * display unit change shows on the next read.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public class NormalVentingItem
    {
        /// <summary>
        /// The builder gives access to ProtoTank, which every Previous property reads, and
        /// RealTank, which every New property reads.
        /// </summary>
        TankModelBuilder m_tank;

        /// <summary>
        /// There is no null check here, so a null builder is only noticed when a property is first
        /// read and throws a NullReferenceException.
        /// </summary>
        public NormalVentingItem(TankModelBuilder tank) { m_tank = tank; }

        public string TankName
        {
            get { return m_tank.ProtoTank.Name; }
        }

        public double InBreathingPercent
        {
            get
            {
                // Works on the raw stored values before any display conversion, so the result does
                // not depend on the chosen display unit.
                return ModelBuilder.pErr( m_tank.ProtoTank.TotInBreathing, m_tank.RealTank.TotInBreathing );
            }
        }   

        public double NewInBreathing
        {
            get
            {
                // Passes UnitStrings.Flow_SI, the configured display flow unit and unit type
                // StdVolFlow to the converter. Every New and Previous property uses this same call
                // shape, and only the units and the stored field change.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Flow_SI
                                                             , DefaultUnits.Instance.FlowDisplayUnit
                                                             , m_tank.RealTank.TotInBreathing
                                                             , "StdVolFlow");
            }
        }

        public double PreviousInBreathing
        {
            get
            {
                // Same conversion as NewInBreathing but reading ProtoTank, so the previous and new
                // values line up in the same unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Flow_SI
                                                             , DefaultUnits.Instance.FlowDisplayUnit
                                                             , m_tank.ProtoTank.TotInBreathing
                                                             , "StdVolFlow");
            }
        }

        public double OutBreathingPercent
        {
            get
            {
                // Out-breathing follows the in-breathing pattern: the proto value goes first and
                // the real value second.
                return ModelBuilder.pErr(m_tank.ProtoTank.TotOutBreathing, m_tank.RealTank.TotOutBreathing);
            }
        }
        public double NewOutBreathing
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue( UnitStrings.Flow_SI
                                                              , DefaultUnits.Instance.FlowDisplayUnit
                                                              , m_tank.RealTank.TotOutBreathing
                                                              , "StdVolFlow");
            }
        }

        public double PreviousOutBreathing
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Flow_SI
                                                              , DefaultUnits.Instance.FlowDisplayUnit
                                                              , m_tank.ProtoTank.TotOutBreathing
                                                              , "StdVolFlow");
            }
        }

        public double NormOutAreaPercent
        {
            get
            {
                return ModelBuilder.pErr(m_tank.ProtoTank.NormOutArea, m_tank.RealTank.NormOutArea);
            }
        }

        public double NewNormOutArea
        {
            get
            {
                // Areas use UnitStrings.SmallArea_cm2 and the area display unit with unit type
                // SmallArea, for normal and emergency vents alike.
                return UnitConversion.ConvertToDefaultDisplayValue( UnitStrings.SmallArea_cm2
                                                              , DefaultUnits.Instance.AreaDisplayUnit
                                                              , m_tank.RealTank.NormOutArea
                                                              , "SmallArea");
            }
        }

        public double PreviousNormOutArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2
                                                              , DefaultUnits.Instance.AreaDisplayUnit
                                                              , m_tank.ProtoTank.NormOutArea
                                                              , "SmallArea");
            }
        }

        public double NormInAreaPercent
        {
            get
            {
                return ModelBuilder.pErr(m_tank.ProtoTank.NormInArea, m_tank.RealTank.NormInArea);
            }
        }

        public double NewNormInArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue( UnitStrings.SmallArea_cm2
                                                              , DefaultUnits.Instance.AreaDisplayUnit
                                                              , m_tank.RealTank.NormInArea
                                                              , "SmallArea");
            }
        }

        public double PreviousNormInArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2
                                                             , DefaultUnits.Instance.AreaDisplayUnit
                                                             , m_tank.ProtoTank.NormInArea
                                                             , "SmallArea");
            }
        }

        public double CalcRelFlowPercent
        {
            // Unlike the other pairs, the two fields have different names: the proto tank's
            // RelFlow is compared with the real tank's CalcRelFlow.
            get { return ModelBuilder.pErr(m_tank.ProtoTank.RelFlow, m_tank.RealTank.CalcRelFlow); }
        }

        public double NewCalcRelFlow
        {
            get
            {
                // Relief flow uses the evaporation rate SI unit and display unit, but the unit
                // type passed is StdGasFlow rather than the StdVolFlow used for breathing flows.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.EvaporationRate_SI
                                                            , DefaultUnits.Instance.EvaporationRateDisplayUnit
                                                            , m_tank.RealTank.CalcRelFlow
                                                            , "StdGasFlow");
            }
        }

        public double PreviousCalcRelFlow
        {
            get
            {
                // Reads ProtoTank.RelFlow, the same field the percent figure treats as the proto
                // value.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.EvaporationRate_SI
                                                            , DefaultUnits.Instance.EvaporationRateDisplayUnit
                                                            , m_tank.ProtoTank.RelFlow
                                                            , "StdGasFlow");
            }
        }

        public double EmergOutAreaPercent
        {
            get
            {
                // Emergency out area repeats the normal area pattern, and this class has no
                // emergency in area counterpart.
                return ModelBuilder.pErr(m_tank.ProtoTank.EmergOutArea, m_tank.RealTank.EmergOutArea);
            }
        }

        public double NewEmergOutArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue( UnitStrings.SmallArea_cm2
                                                              , DefaultUnits.Instance.AreaDisplayUnit
                                                              , m_tank.RealTank.EmergOutArea
                                                              , "SmallArea");
            }
        }

        public double PreviousEmergOutArea
        {
            get
            {
                // The previous emergency area comes from ProtoTank and is converted like every
                // other area.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2
                                                               , DefaultUnits.Instance.AreaDisplayUnit
                                                               , m_tank.ProtoTank.EmergOutArea
                                                               , "SmallArea");
            }
        }
    }
}
