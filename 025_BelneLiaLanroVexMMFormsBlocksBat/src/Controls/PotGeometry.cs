/*
 * Keeps the inputs of a separator pot (diameter, tangent-to-tangent length, head types, cone
 * height, dish and knuckle ratios, volume) and works out whichever of volume, length or diameter
 * is being derived from the others. The constructor builds each variable and then wires its input,
 * clear, cut, copy, paste and drag events to handlers on the base class. Values are converted to
 * meters and cubic meters, combined through GeometryCalculator, converted back to the target
 * field's units and rounded to six significant digits. Head volumes depend on orientation: a
 * horizontal pot uses the top head type for both ends.
 */
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls
{
    /// <summary>
    /// Head and geometry variables are created once in the constructor and subscribed there, so
    /// replacing any of these properties later leaves the new instance without event handlers.
    /// </summary>
    public class PotGeometry : GeometryBase
    {
        #region properties

        public HeadVariable TopHead { get; set; }
        public HeadVariable BottomHead { get; set; }
        /// <summary>
        /// Cone height is optional in every calculation; a missing value is read as 0, which gives
        /// a conical head no added height.
        /// </summary>
        public GeometryVariable ConeHeight { get; set; }
        /// <summary>
        /// Ratios with no unit, used only for torispherical heads; they multiply the diameter in
        /// the info text shown next to the field.
        /// </summary>
        public GeometryVariable DishRadiusRatio { get; set; }

        /// <summary>
        /// Backing field for the text shown beside the dish ratio; the setter raises a property
        /// change so a bound view refreshes.
        /// </summary>
        private string _dishInfo;
        public string DishInfo
        {
            get
            {
                return _dishInfo;
            }

            set
            {
                _dishInfo = value;
                OnPropertyChanged(nameof(DishInfo));
            }
        }

        public GeometryVariable KnuckeRadiusRatio { get; set; }
        /// <summary>
        /// Backing field for the knuckle ratio text, raised through property change the same way as
        /// the dish info.
        /// </summary>
        private string _knuckeInfo;
        public string KnuckeInfo
        {
            get
            {
                return _knuckeInfo;
            }

            set
            {
                _knuckeInfo = value;
                OnPropertyChanged(nameof(KnuckeInfo));
            }
        }
        #endregion

        /// <summary>
        /// Every variable must exist before HandleEvent runs, because it subscribes to events on
        /// each of them; reordering these steps would dereference null properties.
        /// </summary>
        public PotGeometry()
        {
            // The length fields share one UnitsRow and Volume uses another; ConvertUnit receives
            // that row with the field's current units.
            Diameter = new GeometryVariable("@main.Input.D", TormedorResources.MMBatchSep_Setup_PotGeometry_Diameter)
                { UnitsRow = 17 };
            TanTanLength = new GeometryVariable("@main.Input.L", TormedorResources.MMBatchSep_Setup_PotGeometry_TanTanLength)
                { UnitsRow = 17 };
            TopHead = new HeadVariable("@main.Input.TOPHEAD", TormedorResources.MMBatchSep_Setup_PotGeometry_TopHeadType);
            BottomHead = new HeadVariable("@main.Input.BOTTOMHEAD", TormedorResources.MMBatchSep_Setup_PotGeometry_BottomHeadType);
            ConeHeight = new GeometryVariable("@main.Input.CONEHEIGHT", TormedorResources.MMBatchSep_Setup_PotGeometry_ConeHeight)
                { UnitsRow = 17 };
            // The two ratios pass a range caption and set HasUnit to false, so they are shown
            // without a unit choice.
            DishRadiusRatio = new GeometryVariable("@main.Input.FD",TormedorResources.MMBatchSep_Setup_PotGeometry_DishRadiusRatio, 
                TormedorResources.MMBatchSep_Setup_PotGeometry_DishRR_Range) { HasUnit = false};
            KnuckeRadiusRatio = new GeometryVariable("@main.Input.KD", TormedorResources.MMBatchSep_Setup_PotGeometry_KnucheRadiusRatio,
                TormedorResources.MMBatchSep_Setup_PotGeometry_KnRR_Range)
                { HasUnit = false};
            Volume = new GeometryVariable("@main.Input.V", TormedorResources.MMBatchSep_Setup_PotGeometry_Volume)
                { UnitsRow = 27 };

            // Subscriptions are made only here, once per instance.
            HandleEvent();
        }

        #region private functions

        /// <summary>
        /// Both head selectors are wired only for input changes; clipboard, clear and drag handling
        /// is attached only to the six numeric fields.
        /// </summary>
        private void HandleEvent()
        {
            Diameter.InputChanged += OnGeometryChanged;
            TanTanLength.InputChanged += OnGeometryChanged;
            TopHead.InputChanged += OnGeometryChanged;
            BottomHead.InputChanged += OnGeometryChanged;
            ConeHeight.InputChanged += OnGeometryChanged;
            DishRadiusRatio.InputChanged += OnGeometryChanged;
            KnuckeRadiusRatio.InputChanged += OnGeometryChanged;
            Volume.InputChanged += OnGeometryChanged;

            //for Clear event
            Diameter.ClearRequested += OnClearRequrested;
            TanTanLength.ClearRequested += OnClearRequrested;
            ConeHeight.ClearRequested += OnClearRequrested;
            DishRadiusRatio.ClearRequested += OnClearRequrested;
            KnuckeRadiusRatio.ClearRequested += OnClearRequrested;
            Volume.ClearRequested += OnClearRequrested;
            //for Cut event
            Diameter.CutRequested += OnCutRequrested;
            TanTanLength.CutRequested += OnCutRequrested;
            ConeHeight.CutRequested += OnCutRequrested;
            DishRadiusRatio.CutRequested += OnCutRequrested;
            KnuckeRadiusRatio.CutRequested += OnCutRequrested;
            Volume.CutRequested += OnCutRequrested; 
            //for Copy event
            Diameter.CopyRequested += OnCopyRequested;
            TanTanLength.CopyRequested += OnCopyRequested;
            ConeHeight.CopyRequested += OnCopyRequested;
            DishRadiusRatio.CopyRequested += OnCopyRequested;
            KnuckeRadiusRatio.CopyRequested += OnCopyRequested;
            Volume.CopyRequested += OnCopyRequested;
            //for paste event
            Diameter.PasteRequested += OnPasteRequested;
            TanTanLength.PasteRequested += OnPasteRequested;
            ConeHeight.PasteRequested += OnPasteRequested;
            DishRadiusRatio.PasteRequested += OnPasteRequested;
            KnuckeRadiusRatio.PasteRequested += OnPasteRequested;
            Volume.PasteRequested += OnPasteRequested;
            //for drag event
            Diameter.Dragging += OnDragging;
            TanTanLength.Dragging += OnDragging;
            ConeHeight.Dragging += OnDragging;
            DishRadiusRatio.Dragging += OnDragging;
            KnuckeRadiusRatio.Dragging += OnDragging;
            Volume.Dragging += OnDragging;
        }

        /// <summary>
        /// Sums top head, cylindrical body and bottom head volumes in cubic meters, then converts
        /// the total to Volume's units; with no diameter or length there is nothing to compute and
        /// null is returned.
        /// </summary>
        protected override double? CalculateVolume()
        {
            if (!Diameter.Value.HasValue || ! TanTanLength.Value.HasValue)
                return null;
            double standardDia;
            GeometryCalculator.ConvertUnit(Diameter.UnitsRow, Diameter.Value.Value, Diameter.Units, "meter", out standardDia);

            double standardTanTan;
            GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, TanTanLength.Value.Value, TanTanLength.Units, "meter", out standardTanTan);
            double standardCone;
            // A missing cone height becomes 0 through GetValueOrDefault before conversion.
            GeometryCalculator.ConvertUnit(ConeHeight.UnitsRow, ConeHeight.Value.GetValueOrDefault(), ConeHeight.Units, "meter", out standardCone);
            double? topHeadVolume = this.CalculateHeadVolume(TopHead.Value, standardDia, standardCone);
            double? bottomHeadVolume;
            // Only a vertical pot has its own bottom head choice; otherwise the top head type
            // stands for both ends.
            if (IsVertical)
            {
                bottomHeadVolume = CalculateHeadVolume(BottomHead.Value, standardDia, standardCone);
            }
            else
            {
                bottomHeadVolume = CalculateHeadVolume(TopHead.Value, standardDia, standardCone);
            }
            double? bodyVolume = GeometryCalculator.CalculateBodyVolume(standardDia, standardTanTan);
            // Lifted addition on nullable doubles: if any of the three parts is null, the total is
            // null and is returned unchanged at the end.
            double? standardVolume = topHeadVolume + bodyVolume + bottomHeadVolume;
            if (standardVolume != null)
            {
                // A negative total is treated as no answer rather than shown to the user.
                if (standardVolume < 0)
                {
                    return null;
                }
                double volumeValue;
                GeometryCalculator.ConvertUnit(Volume.UnitsRow, standardVolume.Value, "cum", Volume.Units, out volumeValue);
                // Formatting with G6 and parsing back rounds to six significant digits, for
                // example 3.14159265 becomes 3.14159.
                return double.Parse(volumeValue.ToString("G6"));
            }

            return standardVolume;
        }

        /// <summary>
        /// Solves for the tangent-to-tangent length: subtracts both head volumes from the total
        /// volume and lets CalculateFlatLength turn the remaining cylinder volume into a length for
        /// the given diameter.
        /// </summary>
        protected override double? CalculateLength()
        {
            double? result = null;
            if(!Diameter.Value.HasValue || !Volume.Value.HasValue)
                return null;
            double standardDia;
            GeometryCalculator.ConvertUnit(Diameter.UnitsRow, Diameter.Value.Value, Diameter.Units, "meter", out standardDia);
            double volume;
            GeometryCalculator.ConvertUnit(Volume.UnitsRow, Volume.Value.Value, Volume.Units, "cum", out volume);
            double standardCone;
            // As in the volume case, an empty cone height is read as 0.
            GeometryCalculator.ConvertUnit(ConeHeight.UnitsRow, ConeHeight.Value.GetValueOrDefault(), ConeHeight.Units, "meter", out standardCone);
            int topHead;
            int bottomHead;
            // A horizontal pot repeats the top head type as the bottom one, so the head pair is
            // always two equal types.
            if (IsVertical)
            {
                topHead = (int) TopHead.Value;
                bottomHead = (int)BottomHead.Value;
            }
            else
            {
                topHead = (int)TopHead.Value;
                bottomHead = topHead;
            }
            // The key equals (top + 1) * (bottom + 1) - 1, so it is the same whichever head is top
            // and whichever is bottom; one case label therefore covers both orders of a pair.
            int sum = topHead*bottomHead + topHead + bottomHead;
            switch (sum)
            {
                case 120://conical and conical
                    // A conical pair subtracts the same cone volume twice, since both heads share
                    // one diameter and one cone height.
                    result = GeometryCalculator.CalculateFlatLength(standardDia,volume- GeometryCalculator.CalculateConicalVolume(standardDia, standardCone) - GeometryCalculator.CalculateConicalVolume(standardDia, standardCone));
                    break;
                case 21://elliptical and conical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateConicalVolume(standardDia, standardCone) - GeometryCalculator.CalculateEllipticalVolume(standardDia));
                    break;
                case 1110://flat and conical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateConicalVolume(standardDia, standardCone));
                    break;
                case 11010://hemispherical and conical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateConicalVolume(standardDia, standardCone) - GeometryCalculator.CalculateHemisphericalVolume(standardDia));
                    break;
                case 110010://torispherical and conical
                    result =
                        GeometryCalculator.CalculateFlatLength(standardDia,
                            volume - GeometryCalculator.CalculateConicalVolume(standardDia, standardCone) -
                            GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value));
                    break;
                case 3://elliptical and elliptical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateEllipticalVolume(standardDia)- GeometryCalculator.CalculateEllipticalVolume(standardDia));
                    break;
                case 201://flat and elliptical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateEllipticalVolume(standardDia));
                    break;
                case 2001://hemispherical and elliptical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateEllipticalVolume(standardDia) - GeometryCalculator.CalculateHemisphericalVolume(standardDia));
                    break;
                case 20001://torispherical and elliptical
                    result =
                        GeometryCalculator.CalculateFlatLength(standardDia,
                            volume - GeometryCalculator.CalculateEllipticalVolume(standardDia) -
                            GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value));
                    break;
                case 10200://flat and flat
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume);
                    break;
                case 101100://flat and hemispherical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateHemisphericalVolume(standardDia));
                    break;
                case 1010100://flat and torispherical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value));
                    break;
                case 1002000://hemispherical and hemispherical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateHemisphericalVolume(standardDia) - GeometryCalculator.CalculateHemisphericalVolume(standardDia));
                    break;
                case 10011000://hemispherical and torispherical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateHemisphericalVolume(standardDia) - GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value));
                    break;
                case 100020000://torispherical and torispherical
                    result = GeometryCalculator.CalculateFlatLength(standardDia, volume - GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value) - GeometryCalculator.CalculateTorisphericalVolume(standardDia, DishRadiusRatio.Value, KnuckeRadiusRatio.Value));
                    break;
                // Any key with no case leaves result null, so the length field gets no value.
                default:
                {
                    break;
                }
            }
            if (result != null)
            {
                // A head pair that takes up more than the given volume leaves a negative
                // remainder; that is returned as null instead of a negative length.
                if (result < 0)
                {
                    return null;
                }
                double lengthVaule;
                // The result is in meters and is converted into TanTanLength's own units before
                // rounding to six significant digits.
                GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, result.Value, "meter", TanTanLength.Units, out lengthVaule);
                return double.Parse(lengthVaule.ToString("G6"));
            }
            return result;
        }

        /// <summary>
        /// Solves for the diameter from length and volume; each head pair has its own
        /// GeometryCalculator routine because head volume changes with diameter and cannot simply
        /// be subtracted first.
        /// </summary>
        protected override double? CalculateDiameter()
        {
            double? result = null;
            if (!TanTanLength.Value.HasValue ||!Volume.Value.HasValue)
                return null;
            double tanTanLength;
            GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, TanTanLength.Value.Value, TanTanLength.Units, "meter", out tanTanLength);
            double volume;
            GeometryCalculator.ConvertUnit(Volume.UnitsRow, Volume.Value.Value, Volume.Units, "cum", out volume);
            double cone;
            // The cone height, in meters, is passed only to the routines for pairs that include a
            // conical head.
            GeometryCalculator.ConvertUnit(ConeHeight.UnitsRow, ConeHeight.Value.GetValueOrDefault(), ConeHeight.Units, "meter", out cone);
            int topHead;
            int bottomHead;
            // The horizontal case mirrors the top head type, matching CalculateVolume and
            // CalculateLength.
            if (IsVertical)
            {
                topHead = (int) TopHead.Value;
                bottomHead = (int) BottomHead.Value;
            }
            else
            {
                topHead = (int) TopHead.Value;
                bottomHead = topHead;
            }
            // The same order-independent key as in CalculateLength, so both methods pick the same
            // head pair for the same inputs.
            int sum = topHead * bottomHead + topHead + bottomHead;
            switch (sum)
            {
                case 120://conical and conical
                    result = GeometryCalculator.CalculateConicalConicalDiameter(tanTanLength, volume, cone);
                    break;
                case 21://elliptical and conical
                    result = GeometryCalculator.CalculateConicalEllipticalDiameter(tanTanLength, volume, cone);
                    break;
                case 1110://flat and conical
                    result = GeometryCalculator.CalculateFlatConicalDiameter(tanTanLength, volume, cone);
                    break;
                case 11010://hemispherical and conical
                    result = GeometryCalculator.CalculateConicalHemisphericalDiameter(tanTanLength, volume, cone);
                    break;
                case 110010://torispherical and conical
                    // Torispherical routines also take the dish and knuckle ratios; the cone
                    // routines take the cone height last.
                    result =GeometryCalculator.CalculateTorisphericalConicalDiameter(tanTanLength, volume, DishRadiusRatio.Value, KnuckeRadiusRatio.Value, cone);
                    break;
                case 3://elliptical and elliptical
                    result = GeometryCalculator.CalculateEllipticalEllipticalDiameter(tanTanLength, volume);
                    break;
                case 201://flat and elliptical
                    result = GeometryCalculator.CalculateFlatEllipticalDiameter(tanTanLength, volume);
                    break;
                case 2001://hemispherical and elliptical
                    result = GeometryCalculator.CalculateHemisphericalEllipticalDiameter(tanTanLength, volume);
                    break;
                case 20001://torispherical and elliptical
                    result = GeometryCalculator.CalculateTorisphericalEllipticalDiameter(tanTanLength, volume, DishRadiusRatio.Value, KnuckeRadiusRatio.Value);
                    break;
                case 10200://flat and flat
                    result = GeometryCalculator.CalculateFlatFlatDiameter(tanTanLength, volume);
                    break;
                case 101100://flat and hemispherical
                    result = GeometryCalculator.CalculateFlatHemisphericalDiameter(tanTanLength, volume);
                    break;
                case 1010100://flat and torispherical
                    result = GeometryCalculator.CalculateFlatTorisphericalDiameter(tanTanLength, volume, DishRadiusRatio.Value, KnuckeRadiusRatio.Value);
                    break;
                case 1002000://hemispherical and hemispherical
                    result = GeometryCalculator.CalculateHemisphericalHemisphericalDiameter(tanTanLength, volume);
                    break;
                case 10011000://hemispherical and torispherical
                    result = GeometryCalculator.CalculateTorisphericalHemisphericalDiameter(tanTanLength, volume, DishRadiusRatio.Value, KnuckeRadiusRatio.Value);
                    break;
                case 100020000://torispherical and torispherical
                    result = GeometryCalculator.CalculateTorisphericalTorisphericalDiameter(tanTanLength, volume, DishRadiusRatio.Value, KnuckeRadiusRatio.Value);
                    break;
                // An unmatched key leaves result null and the diameter is not filled in.
                default:
                {
                    break;
                }
            }

            if (result != null)
            {
                // A negative diameter from the solver is returned as null.
                if (result < 0)
                {
                    return null;
                }
                double diameterValue;
                // The diameter is converted from meters into Diameter's units, then rounded to six
                // significant digits.
                GeometryCalculator.ConvertUnit(Diameter.UnitsRow, result.Value, "meter", Diameter.Units, out diameterValue);
                return double.Parse(diameterValue.ToString("G6"));
            }

            return result;
        }

        /// <summary>
        /// Returns one head's volume in cubic meters for the given diameter; the cone height is
        /// used only for a conical head, and both a flat head and an unmatched type add 0.
        /// </summary>
        private double? CalculateHeadVolume(HeadType headType, double diameter, double cone = 0)
        {
            switch (headType)
            {
                case HeadType.ELLIPTICAL:
                    return GeometryCalculator.CalculateEllipticalVolume(diameter);
                case HeadType.CONICAL:
                    return GeometryCalculator.CalculateConicalVolume(diameter, cone);
                case HeadType.FLAT:
                    return 0;
                case HeadType.HEMISPHERICAL:
                    return GeometryCalculator.CalculateHemisphericalVolume(diameter);
                case HeadType.TORISPHERICAL:
                    // The ratios are read from the fields at call time, so changing either ratio
                    // alters this head volume on the next calculation.
                    return GeometryCalculator.CalculateTorisphericalVolume(diameter, DishRadiusRatio.Value,
                        KnuckeRadiusRatio.Value);
                default:
                    return 0;
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the ratio info texts before handing the change to the base handler, which runs
        /// on every input change.
        /// </summary>
        public override void OnGeometryChanged(object sender, InputChangedEventArgs e)
        {
            // Head selectors are not GeometryVariable, so for them the cast yields null and only
            // the base handler runs.
            var UIchangeSource = sender as GeometryVariable;
            if (UIchangeSource != null)
            {
                // The source field is recognised by comparing its Caption with the ratio field's
                // Caption.
                if (UIchangeSource.Caption == DishRadiusRatio.Caption)
                {
                    // The text shows the ratio times the current diameter, for example 0.8 with a
                    // diameter of 2 gives 1.6; if either value is empty the product is null and
                    // adds nothing to the string.
                    DishInfo = " x Diameter = " + UIchangeSource.Value * Diameter.Value + UIchangeSource.Units;
                }
                if (UIchangeSource.Caption == KnuckeRadiusRatio.Caption)
                {
                    KnuckeInfo = " x Diameter = " + UIchangeSource.Value * Diameter.Value + UIchangeSource.Units;
                }
            }
            // The base handler runs after the info texts are set, whatever field raised the
            // change.
            base.OnGeometryChanged(sender, e);
        }
    }
}
