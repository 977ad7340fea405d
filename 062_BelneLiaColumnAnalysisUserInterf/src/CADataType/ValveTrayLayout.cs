/*
 * Models valve tray inputs with an abstract base that holds valve lift, material, thickness, valve
 * count, valves per active area and a plain int, plus three subclasses that each add one
 * valve-type variable. The base supplies equality over its six values; each subclass Equals first
 * requires its own type, then defers to the base before comparing its type variable. Each subclass
 * has its own CheckRequiredData with a different set of required inputs, and the base has none.
 * ValveThicknessDBValue turns the thickness selection into a double through an enum lookup.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public abstract class ValveTrayLayout
    {
        #region Private Data Member

        /// <summary>
        /// Lift, material and thickness are all integer variables, and ValveThicknessDBValue
        /// converts the thickness Value through an enum.
        /// </summary>
        private CAIntegerVariable _ValveLift = new CAIntegerVariable("ValveLift");
		private CAIntegerVariable _ValveMaterial = new CAIntegerVariable("ValveTrayLayoutValveMaterial");
        private CAIntegerVariable _ValveThickness =
            new CAIntegerVariable("GlitschBallastValveTrayLayoutValveThickness");
        private CAIntegerVariable _NumberOfValves = new CAIntegerVariable("NumberOfValves");
        /// <summary>
        /// Tagged as an inverse area, a count of valves per unit of active area.
        /// </summary>
        private CARealVariable _NumberOfValvesToActiveArea = new CARealVariable("NumberOfValvesToActiveArea", QuantityTypeEnum.InverseArea);
        /// <summary>
        /// A plain int with no empty state; it defaults to 0 and is compared in Equals.
        /// </summary>
        private int _ValveDensityNumberSpec;

        #endregion

        #region Public Properties
                
        public CAIntegerVariable ValveLift
        {
            get { return _ValveLift; }
        }
        
        public CAIntegerVariable ValveMaterial
        {
            get { return _ValveMaterial;}
        }

        public CAIntegerVariable ValveThickness
        {
            get { return _ValveThickness; }
        }

        /// <summary>
        /// Returns 0.0 when the thickness is empty or its variable has no EnumType. Otherwise
        /// System.Enum.ToObject turns the integer Value into a value of that enum type, which is
        /// cast to GlitschBallastValveThicknessEnum and passed to
        /// EnumHeper.GetDoubleOfValveThicknessEnum, and that double is returned. The cast targets
        /// that one enum whatever EnumType holds, so EnumType is expected to be that enum.
        /// </summary>
        public double ValveThicknessDBValue
        {
            get
            {
                if (ValveThickness.IsEmpty())
                {
                    return 0.0;
                }

                var enumType = ValveThickness.EnumType;
                if (enumType != null)
                {
                    return
                        EnumHeper.GetDoubleOfValveThicknessEnum(
                            (GlitschBallastValveThicknessEnum) System.Enum.ToObject(enumType, ValveThickness.Value));
                }

                return 0.0;
            }
        }

        public int ValveDensityNumberSpec
        {
            get { return _ValveDensityNumberSpec; }
            set { _ValveDensityNumberSpec = value; }
        }
        
        public CAIntegerVariable NumberOfValves
        {
            get { return _NumberOfValves; }
        }
        
        public CARealVariable NumberOfValvesToActiveArea
        {
            get { return _NumberOfValvesToActiveArea; }
        }

        /// <summary>
        /// Compares lift, material, thickness, the plain int, valve count and valves per active
        /// area in that order, stopping at the first difference. The cast accepts any subclass, so
        /// each subclass checks its own type first.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compVTray = obj as ValveTrayLayout;
            if (compVTray == null)
            {
                return false;
            }

            bool equal = ValveLift.Equals(compVTray.ValveLift);
            if (!equal)
            {
                return equal;
            }

            equal &= ValveMaterial.Equals(compVTray.ValveMaterial);
            if (!equal)
            {
                return equal;
            }

            equal &= ValveThickness.Equals(compVTray.ValveThickness);
            if (!equal)
            {
                return equal;
            }

            equal &= ValveDensityNumberSpec.Equals(compVTray.ValveDensityNumberSpec);
            if (!equal)
            {
                return equal;
            }

            equal &= NumberOfValves.Equals(compVTray.NumberOfValves);
            if (!equal)
            {
                return equal;
            }

            equal &= NumberOfValvesToActiveArea.Equals(compVTray.NumberOfValvesToActiveArea);
            return equal;
        }

        #endregion
    }

    /// <summary>
    /// Nutter Valve TrayLayout
    /// </summary>
    public class NutterFloatValveTrayLayout : ValveTrayLayout
    {
        #region Private Data Member

        /// <summary>
        /// Each subclass adds a single integer variable for its valve type.
        /// </summary>
        private CAIntegerVariable _NutterValveType = new CAIntegerVariable("NutterFloatValveTrayLayoutType");

        #endregion

        #region Public Properties
        
        public CAIntegerVariable NutterValveType
        {
            get { return _NutterValveType; }
        }
  
        /// <summary>
        /// Fails unless obj is also a NutterFloatValveTrayLayout, then requires the base values to
        /// match. Reassigning equal rather than combining it gives the same result, because the
        /// method has already returned if the base check was false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compNFVTray = obj as NutterFloatValveTrayLayout;
            if (compNFVTray == null)
            {
                return false;
            }

            bool equal = base.Equals(obj);
            if (!equal)
            {
                return equal;
            }

            equal = NutterValveType.Equals(compNFVTray.NutterValveType);
            return equal;
        }

        /// <summary>
        /// Not an override, since the base declares no CheckRequiredData, so it is reached only
        /// through a NutterFloatValveTrayLayout reference. It requires the valve type and then the
        /// lift; material and thickness are not checked.
        /// </summary>
        public string CheckRequiredData()
        {
            if (NutterValveType.IsEmpty())
            {
                return "NutterFloatValveTrayLayout NutterValveType";
            }

            if (ValveLift.IsEmpty())
            {
                return "NutterFloatValveTrayLayout ValveLift";
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Glitsch Valve TrayLayout
    /// </summary>
    public class GlitschBallastValveTrayLayout : ValveTrayLayout
    {
        #region Private Data Member

        private CAIntegerVariable _GlitschValveType = new CAIntegerVariable("GlitschBallastValveTrayLayoutType");
        #endregion

        #region Public Properties
        
        public CAIntegerVariable GlitschValveType
        {
            get { return _GlitschValveType; }
        }
        
        /// <summary>
        /// Follows the same order as the other subclasses: its own type first, then the base
        /// values, then GlitschValveType.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compGBVTray = obj as GlitschBallastValveTrayLayout;
            if (compGBVTray == null)
            {
                return false;
            }

            bool equal = base.Equals(obj);
            if (!equal)
            {
                return equal;
            }

            equal = GlitschValveType.Equals(compGBVTray.GlitschValveType);
            return equal;
        }

        /// <summary>
        /// Requires type, material and thickness in that order, so a layout missing both material
        /// and thickness reports "GlitschBallastValveTrayLayout ValveMaterial". Lift may stay
        /// empty, and ValveThicknessDBValue returns 0.0 while thickness is empty.
        /// </summary>
        public string CheckRequiredData()
        {
            if (GlitschValveType.IsEmpty())
            {
                return "GlitschBallastValveTrayLayout GlitschValveType";
            }

            if (ValveMaterial.IsEmpty())
            {
                return "GlitschBallastValveTrayLayout ValveMaterial";
            }

            if (ValveThickness.IsEmpty())
            {
                return "GlitschBallastValveTrayLayout ValveThickness";
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// Koch Flexitray Valve TrayLayout
    /// </summary>
    public class KochFlexitrayValveTrayLayout : ValveTrayLayout
    {
        #region Private Data Member

        private CAIntegerVariable _KochValveType = new CAIntegerVariable("KochFlexitrayValveTrayLayoutType");
        #endregion

        #region Public Properties
        
        public CAIntegerVariable KochValveType
        {
            get { return _KochValveType; }
        }
  
        public override bool Equals(object obj)
        {
            var compKVTray = obj as KochFlexitrayValveTrayLayout;
            if (compKVTray == null)
            {
                return false;
            }

            bool equal = base.Equals(obj);
            if (!equal)
            {
                return equal;
            }

            equal = KochValveType.Equals(compKVTray.KochValveType);
            return equal;
        }

        /// <summary>
        /// Only the valve type is required; lift, material, thickness and the counts may all stay
        /// empty.
        /// </summary>
        public string CheckRequiredData()
        {
            if (KochValveType.IsEmpty())
            {
                return "KochFlexitrayValveTrayLayout KochValveType";
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
