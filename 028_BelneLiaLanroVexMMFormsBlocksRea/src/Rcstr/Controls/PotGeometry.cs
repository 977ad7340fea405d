using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// Control to define the pot geometry.
    /// </summary>
    public class PotGeometry : GeometryBase
    {
        #region Private Member Variables

        /// <summary>
        /// Stores dish information display string. Example: " x Diameter = 8, meter"
        /// </summary>
        private string _dishInfo;

        /// <summary>
        /// Gets or sets the Dish information.
        /// </summary>
        /// <value>The dish information.</value>
        public string DishInfo
        {
            get { return _dishInfo; }
            set { _dishInfo = value; OnPropertyChanged("DishInfo"); }
        }

        /// <summary>
        /// Stores knucke information display string. Example: " x Diameter = 10, meter"
        /// </summary>
        private string _knuckeInfo;

        /// <summary>
        /// Gets or sets the knucke information.
        /// </summary>
        /// <value>The knucke information.</value>
        public string KnuckeInfo
        {
            get { return _knuckeInfo; }
            set { _knuckeInfo = value; OnPropertyChanged("KnuckeInfo"); }
        }

        /// <summary>
        /// Supplies the stored orientation ("POTORIENT") that the length and diameter calculations
        /// read. Volume calculation uses IsVertical instead.
        /// </summary>
        private BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers.CxsDataHelper geometryCxs;
        #endregion



        #region Public Properties
        /// <summary>
        /// Gets or sets the top head vessel control.
        /// </summary>
        /// <value>The top head vesslae.</value>
        public HeadVariable TopHead { get; set; }



        /// <summary>
        /// Gets or sets the bootom head vessel control.
        /// </summary>
        /// <value>The bottom head.</value>
        public HeadVariable BottomHead { get; set; }

        /// <summary>
        /// Gets or sets the cone height control.
        /// </summary>
        /// <value>The height of the cone.</value>
        public GeometryVariable ConeHeight { get; set; }

        /// <summary>
        /// Gets or sets the dish radius ratio control.
        /// </summary>
        /// <value>The dish radius ratio.</value>
        public GeometryVariable DishRadiusRatio { get; set; }

        /// <summary>
        /// Gets or sets the knuckle radius ratio control.
        /// </summary>
        /// <value>The knucke radius ratio.</value>
        public GeometryVariable KnuckeRadiusRatio { get; set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PotGeometry"/> class.
        /// </summary>
		public PotGeometry(CxsDataHelper geometryVM)
        {
            // The helper has to be stored before anything can raise a geometry change, because the
            // length and diameter calculations read orientation through it.
            geometryCxs = geometryVM;
            //Initializes GeometryVariable variables and bind it to the shared view model.
			Diameter = new GeometryVariable("@main.Input.POTDIAM", TormedorResources.MMBatchSep_Setup_PotGeometry_Diameter) { UnitsRow = 17 };
			// Diameter, tangent length and cone height share units row 17, so all three convert to
			// and from "meter" through the same row.
			TanTanLength = new GeometryVariable("@main.Input.POTLENGTAN", TormedorResources.MMBatchSep_Setup_PotGeometry_TanTanLength) { UnitsRow = 17 };
			TopHead = new HeadVariable("@main.Input.POTTOPHEAD", TormedorResources.MMBatchSep_Setup_PotGeometry_TopHeadType);
			BottomHead = new HeadVariable("@main.Input.POTBTMHEAD", TormedorResources.MMBatchSep_Setup_PotGeometry_BottomHeadType);
			ConeHeight = new GeometryVariable("@main.Input.POTCONEHT", TormedorResources.MMBatchSep_Setup_PotGeometry_ConeHeight) { UnitsRow = 17 };
			// The two ratios have no unit. Dish and knuckle sizes are shown as this ratio times
			// the diameter, in the diameter's units.
			DishRadiusRatio = new GeometryVariable("@main.Input.POTRATDISH", TormedorResources.MMBatchSep_Setup_PotGeometry_DishRadiusRatio, TormedorResources.MMBatchSep_Setup_PotGeometry_DishRR_Range) { HasUnit = false };
			KnuckeRadiusRatio = new GeometryVariable("@main.Input.POTRATKNCK", TormedorResources.MMBatchSep_Setup_PotGeometry_KnucheRadiusRatio, TormedorResources.MMBatchSep_Setup_PotGeometry_KnRR_Range) { HasUnit = false };
			// Volume uses units row 27 and converts to and from "cum", unlike the length rows.
			Volume = new GeometryVariable("@main.Input.VOL", TormedorResources.MMBatchSep_Setup_PotGeometry_Volume) { UnitsRow = 27 };

            //add event handler for changing events.
            HandleEvent();
        }

        #region event handling code
        /// <summary>
        /// Every input, including both head selectors, feeds OnGeometryChanged, so changing any of
        /// them can recompute the missing dimension.
        /// </summary>
        private void HandleEvent()
        {
            Diameter.InputChanged += this.OnGeometryChanged;
            TanTanLength.InputChanged += this.OnGeometryChanged;
            TopHead.InputChanged += this.OnGeometryChanged;
            BottomHead.InputChanged += this.OnGeometryChanged;
            ConeHeight.InputChanged += this.OnGeometryChanged;
            DishRadiusRatio.InputChanged += this.OnGeometryChanged;
            KnuckeRadiusRatio.InputChanged += this.OnGeometryChanged;
            Volume.InputChanged += this.OnGeometryChanged;

            // Clear, cut, copy, paste and drag are wired only for numeric inputs. The head
            // selectors take part in recalculation only.
            Diameter.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);
            TanTanLength.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);
            ConeHeight.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);
            DishRadiusRatio.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);
            KnuckeRadiusRatio.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);
            Volume.ClearRequested += new ClearRequestedEventHandler(OnClearRequrested);

            Diameter.CutRequested += new CutRequestedEventHandler(OnCutRequrested);
            TanTanLength.CutRequested += new CutRequestedEventHandler(OnCutRequrested);
            ConeHeight.CutRequested += new CutRequestedEventHandler(OnCutRequrested);
            DishRadiusRatio.CutRequested += new CutRequestedEventHandler(OnCutRequrested);
            KnuckeRadiusRatio.CutRequested += new CutRequestedEventHandler(OnCutRequrested);
            Volume.CutRequested += new CutRequestedEventHandler(OnCutRequrested);

            Diameter.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);
            TanTanLength.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);
            ConeHeight.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);
            DishRadiusRatio.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);
            KnuckeRadiusRatio.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);
            Volume.CopyRequested += new CopyRequestedEventHandler(OnCopyRequested);

            Diameter.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);
            TanTanLength.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);
            ConeHeight.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);
            DishRadiusRatio.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);
            KnuckeRadiusRatio.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);
            Volume.PasteRequested += new PasteRequestedEventHandler(OnPasteRequrested);

            Diameter.Dragging += new DragingEventHandler(OnDragging);
            TanTanLength.Dragging += new DragingEventHandler(OnDragging);
            ConeHeight.Dragging += new DragingEventHandler(OnDragging);
            DishRadiusRatio.Dragging += new DragingEventHandler(OnDragging);
            KnuckeRadiusRatio.Dragging += new DragingEventHandler(OnDragging);
            Volume.Dragging += new DragingEventHandler(OnDragging);
        }
        #endregion

        /// <summary>
        /// Calculates the volume based on the values of diameter, tangent to tangent length and head type.
        /// </summary>
        /// <returns></returns>
        protected override double? CalculateVolume()
        {
            //All inputs are ready?
            if (this.Diameter.Value == null || this.TanTanLength.Value == null) return null;

            // Inside this method every length is in meters and every volume in "cum". The result
            // is converted back to the Volume control's units only at the end.
            double diameter, tanLength, coneHeight, volume;
            double? headVolume = null;

            //convert value to m, keep consistent with GeometryCalculationManager
            GeometryCalculator.ConvertUnit(this.Diameter.UnitsRow, this.Diameter.Value.Value, this.Diameter.Units, "meter", out diameter);
            GeometryCalculator.ConvertUnit(this.TanTanLength.UnitsRow, this.TanTanLength.Value.Value, this.TanTanLength.Units, "meter", out tanLength);
            // The cone height is converted for every head type. It only changes the result when a
            // head is conical.
            GeometryCalculator.ConvertUnit(this.ConeHeight.UnitsRow, this.ConeHeight.Value.GetValueOrDefault(), this.ConeHeight.Units, "meter", out coneHeight);

            //top head volume.
            headVolume =  this.CalculateHeadVolume(TopHead.Value, diameter, coneHeight);

            //bottom head volume: for vertival orientation, it should be the type of bottomhead, for horizontal, it should be top.
            double? bottomVolume;
            // In a vertical pot the top and bottom heads can differ. Otherwise both ends use the
            // top head type, so a horizontal vessel counts the top head twice.
            if (this.IsVertical)
            {
                bottomVolume = this.CalculateHeadVolume(BottomHead.Value, diameter, coneHeight);
            }
            else
            {
                bottomVolume = this.CalculateHeadVolume(TopHead.Value, diameter, coneHeight);
            }

            //body volume
            var bodyVoume = GeometryCalculator.CalculateBodyVolume(diameter, tanLength);

            //total
            var vessleTotal = headVolume + bodyVoume + bottomVolume;

            // A null head volume makes the nullable sum null, and that null is returned unchanged.
            if (vessleTotal != null)
            {
                //check if result is valid, if negative numbers, return null.
                if (vessleTotal<0) return null;
                // The sum is in "cum" and is converted into whatever units the Volume control
                // currently shows.
                GeometryCalculator.ConvertUnit(this.Volume.UnitsRow, vessleTotal.Value, "cum", this.Volume.Units, out volume);
                // Rounds to six significant digits, for example 12.3456789 becomes 12.3457.
                // ToString and Parse both use the current culture, so the text round-trips.
                return double.Parse(volume.ToString("G6"));
            }
            return vessleTotal;
        }


        #region Volume Calculation
        /// <summary>
        /// Calculates the volume of one head of the given type.
        /// </summary>
        /// <param name="headType">Type of the head.</param>
        /// <param name="diameter">The diameter.</param>
        /// <param name="cone">The cone.</param>
        /// <returns>actual volume</returns>
        private double? CalculateHeadVolume(HeadType headType, double diameter, double cone = 0)
        {
            double? headVolume;

            // Returns the volume of one head in cubic meters, given a diameter in meters.
            switch (headType)
            {
                case HeadType.ELLIPTICAL:
                    headVolume = GeometryCalculator.CalculateEllipticalVolume(diameter);
                    break;
                case HeadType.CONICAL:
                    headVolume = GeometryCalculator.CalculateConicalVolume(diameter, cone);
                    break;
                case HeadType.FLAT:
                    // A flat head has zero volume, so the volume is the cylinder alone.
                    headVolume = 0;//for flat the volume for 1 head should be zero.
                    break;
                case HeadType.HEMISPHERICAL:
                    headVolume = GeometryCalculator.CalculateHemisphericalVolume(diameter);
                    break;
                case HeadType.TORISPHERICAL:
                    // The torispherical volume depends on the dish and knuckle ratios as well as
                    // the diameter. The ratios are unitless, so they are passed in without
                    // conversion.
                    headVolume = GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value);
                    break;
                // A head type not handled above adds no volume, just like a flat head.
                default: 
                    headVolume = 0;
                    break;
            }

            return headVolume;
        }
        #endregion

        #region Length Calculation
        /// <summary>
        /// Calculates the length of pot, we need to consider the user orientation.
        /// </summary>
        /// <returns></returns>
        protected override double? CalculateLength()
        {
            // The length stays null unless both diameter and volume are set and the head pair
            // matches a case below.
            double? leng = null;
            if (this.Diameter.Value != null && this.Volume.Value != null)
            {

                int headType1;
                int headType2;
                //General Rule:
                //For horizontal paint, vessel header 1 is left(stands for TopHead), header2 is right(stands for BottomHead)
                //So, for horizontal, the Tophead is the header 1.
                //      for vertical, the Tophead is the header 2.
                
                //check if it is horizontal
                if (geometryCxs.GetRecdefVarValue("POTORIENT").ToString() == "HORIZONTAL")
                {
                    // When the stored orientation is "HORIZONTAL", both ends take the top head
                    // type. In every other case the top and bottom heads are used.
                    headType1 = (int)this.TopHead.Value;
                    headType2 = headType1;
                }
                else
                {
                    headType1 = (int)this.TopHead.Value;
                    headType2 = (int)this.BottomHead.Value;
                }

                //get diameter in M.
                double diameter;
                GeometryCalculator.ConvertUnit(this.Diameter.UnitsRow, this.Diameter.Value.Value, this.Diameter.Units, "meter", out diameter);


                //convert volume to m.
                double vol;
                // The volume goes to "cum" so that head volumes, which are computed from the
                // diameter in meters, can be subtracted directly.
                GeometryCalculator.ConvertUnit(this.Volume.UnitsRow, this.Volume.Value.Value, this.Volume.Units, "cum", out vol);

                //get coneHeight in m.
                double cone;
                GeometryCalculator.ConvertUnit(this.ConeHeight.UnitsRow, this.ConeHeight.Value.GetValueOrDefault(), this.ConeHeight.Units, "meter", out cone);

                //account for header types, sum of header types
                int sumOfHeaders = headType1 * headType2 + headType1 + headType2;

                // The key a*b + a + b equals (a+1)(b+1) - 1, so it is symmetric: the order of the
                // two heads does not matter. For example, cone (10) with flat (100) gives 10*100 +
                // 10 + 100 = 1120 whichever end each head is on. The cases use 1, 10, 100, 1000
                // and 10000 for the head pairs named in their comments. Any other value matches no
                // case and leaves leng null.
                switch (sumOfHeaders)
                {
                    //cone and cone
                    case 10 * 10 + 10 + 10:
                        // Both head volumes are subtracted from the total volume.
                        // CalculateFlatLength then turns the remaining cylinder volume into a
                        // straight length for this diameter.
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateConicalVolume(diameter, cone) - GeometryCalculator.CalculateConicalVolume(diameter, cone));
                        break;
                    //cone and elliptical
                    case 10 * 1 + 10 + 1:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateConicalVolume(diameter, cone) - GeometryCalculator.CalculateEllipticalVolume(diameter));
                        break;
                    //cone and flat
                    case 10 * 100 + 10 + 100:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateConicalVolume(diameter, cone));
                        break;
                    //cone and hemi
                    case 10 * 1000 + 10 + 1000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateConicalVolume(diameter, cone) - GeometryCalculator.CalculateHemisphericalVolume(diameter));
                        break;
                    //cone and tori
                    case 10 * 10000 + 10 + 10000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateConicalVolume(diameter, cone) - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value));
                        break;
                    //elliptical - elliptical
                    case 1 * 1 + 1 + 1:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateEllipticalVolume(diameter) - GeometryCalculator.CalculateEllipticalVolume(diameter));
                        break;
                    //flat - elliptical
                    case 1 * 100 + 1 + 100:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateEllipticalVolume(diameter)); break;
                    //hemi and elliptical
                    case 1 * 1000 + 1 + 1000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateEllipticalVolume(diameter) - GeometryCalculator.CalculateHemisphericalVolume(diameter)); break;
                    //tori and elliptical
                    case 1 * 10000 + 1 + 10000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateEllipticalVolume(diameter) - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value)); break;
                    //flat - flat
                    case 100 * 100 + 100 + 100:
                        // Two flat heads hold nothing, so the whole volume belongs to the
                        // cylinder.
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol); break;
                    //hemi and flat
                    case 100 * 1000 + 100 + 1000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateHemisphericalVolume(diameter)); break;
                    //tori and flat
                    case 100 * 10000 + 100 + 10000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value)); break;
                    //hemi and hemi
                    case 1000 * 1000 + 1000 + 1000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateHemisphericalVolume(diameter) - GeometryCalculator.CalculateHemisphericalVolume(diameter)); break;
                    //hemi and tori
                    case 1000 * 10000 + 1000 + 10000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateHemisphericalVolume(diameter) - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value)); break;
                    //tori and tori
                    case 10000 * 10000 + 10000 + 10000:
                        leng = GeometryCalculator.CalculateFlatLength(diameter, vol - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value) - GeometryCalculator.CalculateTorisphericalVolume(diameter, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value)); break;
                }

                // If the heads alone hold more than the given volume, the remainder is negative
                // and so is the length. In that case nothing is returned.
                if (leng != null)
                {
                    //check if result is valid, if negative numbers, return null.
                    if (leng<0) return null;
                    double bodyLength;

                    // Converts from meters back into the units the tangent-length control is
                    // showing.
                    GeometryCalculator.ConvertUnit(this.TanTanLength.UnitsRow, leng.Value, "meter", this.TanTanLength.Units, out bodyLength);

                    // Rounds to six significant digits, the same as the volume result.
                    return double.Parse(bodyLength.ToString("G6"));
                }

                return leng;
            }
            return leng;
        }
        #endregion

        #region Diameter Calculation


        /// <summary>
        /// Calculates the diameter of pot.
        /// </summary>
        /// <returns></returns>
        protected override double? CalculateDiameter()
        {
            double? dia = null;

            //if tangent to tangent or volume is not set, we can't calculate diameter.
            if (this.TanTanLength.Value == null || this.Volume.Value == null)
            {
                return null;
            }

            int headType1, headType2;

            //get length in m.
            double length;
            // Converts inputs to meters and "cum" before the diameter solvers run. Those solvers
            // take SI values and return meters.
            GeometryCalculator.ConvertUnit(this.TanTanLength.UnitsRow, this.TanTanLength.Value.Value, this.TanTanLength.Units, "meter", out length);

            //get vol in m.
            double vol;
            GeometryCalculator.ConvertUnit(this.Volume.UnitsRow, this.Volume.Value.Value, this.Volume.Units, "cum", out vol);

            //get coneHeight in m.
            double cone;
            GeometryCalculator.ConvertUnit(this.ConeHeight.UnitsRow, this.ConeHeight.Value.GetValueOrDefault(), this.ConeHeight.Units, "meter", out cone);

            //General Rule:
            //For horizontal paint, vessel header 1 is left(stands for TopHead), header2 is right(stands for BottomHead)
            //So, for horizontal, the Tophead is the header 1.
            //for vertical, the Tophead is the header 2.

            if (geometryCxs.GetRecdefVarValue("POTORIENT").ToString() == "HORIZONTAL")
            {
                // Head selection follows the same orientation rule as CalculateLength, so both
                // directions of the calculation see the same pair of heads.
                headType1 = (int)this.TopHead.Value;
                headType2 = headType1;
            }
            else
            {
                headType1 = (int)this.TopHead.Value;
                headType2 = (int)this.BottomHead.Value;
            }

            //account for header types, sum of header types
            int sumOfHeaders = headType1 * headType2 + headType1 + headType2;


            // Uses the same symmetric pair key as CalculateLength. Each pair has its own solver,
            // because head volume depends on the unknown diameter, so the volume cannot simply be
            // subtracted first.
            switch (sumOfHeaders)
            {
                //cone and cone
                case 10 * 10 + 10 + 10: dia = GeometryCalculator.CalculateConicalConicalDiameter(length, vol, cone); break;

                //cone and ellips
                case 10 * 1 + 10 + 1: dia = GeometryCalculator.CalculateConicalEllipticalDiameter(length, vol, cone); break;

                //cone  and flat
                case 10 * 100 + 10 + 100:
                    // For pairs involving a cone, the cone height is passed in meters along with
                    // the length and volume.
                    dia = GeometryCalculator.CalculateFlatConicalDiameter(length, vol, cone); break;

                //cone and hemi
                case 10 * 1000 + 10 + 1000: dia = GeometryCalculator.CalculateConicalHemisphericalDiameter(length, vol, cone); break;

                //cone and tori
                case 10 * 10000 + 10 + 10000:
                    dia = GeometryCalculator.CalculateTorisphericalConicalDiameter(length, vol, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value, cone); break;

                //ellipse and ellipse
                case 1 * 1 + 1 + 1: dia = GeometryCalculator.CalculateEllipticalEllipticalDiameter(length, vol); break;

                //flat and ellipse
                case 1 * 100 + 1 + 100:
                    dia = GeometryCalculator.CalculateFlatEllipticalDiameter(length, vol); break;

                //hemi and ellipse
                case 1 * 1000 + 1 + 1000: dia = GeometryCalculator.CalculateHemisphericalEllipticalDiameter(length, vol); break;

                //tori and ellipse
                case 1 * 10000 + 1 + 10000: dia = GeometryCalculator.CalculateTorisphericalEllipticalDiameter(length, vol, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value); break;
                    
                //flat and flat
                case 100 * 100 + 100 + 100: dia = GeometryCalculator.CalculateFlatFlatDiameter(length, vol); break;

                //hemi and flat
                case 100 * 1000 + 100 + 1000: dia = GeometryCalculator.CalculateFlatHemisphericalDiameter(length, vol); break;

                //flat and tori
                case 100 * 10000 + 100 + 10000: dia = GeometryCalculator.CalculateFlatTorisphericalDiameter(length, vol, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value); break;

                //hemi and hemi
                case 1000 * 1000 + 1000 + 1000: dia = GeometryCalculator.CalculateHemisphericalHemisphericalDiameter(length, vol); break;

                //hemi and tori
                case 1000 * 10000 + 1000 + 10000: dia = GeometryCalculator.CalculateTorisphericalHemisphericalDiameter(length, vol, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value); break;

                //tori and tori
                case 10000 * 10000 + 10000 + 10000: dia = GeometryCalculator.CalculateTorisphericalTorisphericalDiameter(length, vol, this.DishRadiusRatio.Value, this.KnuckeRadiusRatio.Value); break;
            }

            // A null result, from an unmatched pair or a solver that found no answer, is returned
            // unchanged. A negative diameter is also discarded.
            if (dia != null)
            {
                //check if result is valid, if negative numbers, return null.
                if (dia<0) return null;
                double diameter;

                GeometryCalculator.ConvertUnit(this.Diameter.UnitsRow, dia.Value, "meter", this.Diameter.Units, out diameter);
                // Converts from meters to the Diameter control's units and rounds to six
                // significant digits.
                return double.Parse(diameter.ToString("G6"));
            }

            return dia;
        }
        #endregion

        #region property changed event handler
        /// <summary>
        /// Called when [pot geometry changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="InputChangedEventArgs"/> instance containing the event data.</param>
        public override void OnGeometryChanged(object sender, InputChangedEventArgs e)
        {
            // Head selectors do not arrive here as a GeometryVariable, so only numeric inputs
            // refresh the dish and knuckle text.
            GeometryVariable currentItem = sender as GeometryVariable;
            // The inputs are matched by caption, so the dish and knuckle captions must stay
            // distinct from each other and from the other inputs. The text multiplies the ratio by
            // the diameter as displayed. For example, a ratio of 0.8 with a diameter of 10 gives
            // 8. A null diameter leaves the number empty.
            if (currentItem != null)
            {
                //udpate dish information
                if (currentItem.Caption == DishRadiusRatio.Caption)
                    DishInfo = " x Diameter = " + (currentItem.Value * Diameter.Value) + currentItem.Units;

                //update knucke information
                if (currentItem.Caption == KnuckeRadiusRatio.Caption)
                    KnuckeInfo = " x Diameter = " + (currentItem.Value * Diameter.Value) + currentItem.Units;

            }

            //call base class property changed event.
            base.OnGeometryChanged(sender, e);
        }
        #endregion
    }
}
