using System;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /// <summary>
    /// This class defines all the global variable required in MTri application
    /// </summary>
    public class MTriGlobals
    {
        //For Bitmap HTMarker class
        public static Point LineStart = new Point();

        //If CalcBoilPoint value is 1 then Distillate BoilPoint should
        //be considered otherwise its 0 if bottoms is considered.
        public static int CalcBoilPoint = 0;

        //To decide whether Distillate or Bottoms should be displayed on Diagram
        public static int CoDisplay = 0;       //MAY BE USED IF NEEDED: 1 means Dist , 2 means Bot 

        /// <summary>
        /// This is the length of the property arrays in the plot objects; a property index of 8 or
        /// more throws.
        /// </summary>
        public static readonly int TOTALPROPERTIES = 8;

        //Toolbar position, two position supported , 1 - Button   2 - Menu
        public static long ToolBarPos;

        //Coordinate pair, which two coordinates to display x-y axis
        public static CoordPair CoordMode = CoordPair.xy;

        /// <summary>
        /// CO1 and CO2 are column indices from 0 to 2, selecting which point coordinates are
        /// plotted. They default to 0 until assigned.
        /// </summary>
        public static int CO1;
        public static int CO2;

        //Basis for T and P
        public static BasisType TPBasis = BasisType.zaldetiaMoleBasis;

        public static int currentbasis = 0;

        /// <summary>
        /// These are the molecular weights of the three components, used by ConvertBasis; SetMoleWt
        /// fills them.
        /// </summary>
        public static double[] Mol_Wt = new double[3];

        /// <summary>
        /// This Function routes the input Coordinate Values in desired order
        /// </summary>
        /// <param name="c1">Input value for Coordinate 1 </param>
        /// <param name="c2">Input value for Coordinate 2</param>
        /// <param name="X">Final value of X</param>
        /// <param name="Y">Final value of Y</param>
        /// <param name="Z">Final value of Z</param>
        public static void ProcessCoordinates(double c1, double c2,
          ref double X, ref double Y, ref double Z)
        {
            // Routes coords as per CoordMode
            // Possible values: xy, XZ, YX, YZ, ZX, ZY
            var vdbz = 1.0 - c1 - c2;
            // The third coordinate is always 1 - c1 - c2. For example, c1 = 0.2 and c2 = 0.5 in XZ
            // mode give X = 0.2, Y = 0.3 and Z = 0.5. An unknown mode leaves the outputs
            // untouched.
            switch (CoordMode)
            {
                case CoordPair.xy:
                    X = c1;
                    Y = c2;
                    Z = vdbz;
                    break;
                case CoordPair.XZ:
                    X = c1;
                    Y = vdbz;
                    Z = c2;
                    break;
                case CoordPair.YX:
                    X = c2;
                    Y = c1;
                    Z = vdbz;
                    break;
                case CoordPair.YZ:
                    X = vdbz;
                    Y = c1;
                    Z = c2;
                    break;
                case CoordPair.ZX:
                    X = c2;
                    Y = vdbz;
                    Z = c1;
                    break;
                case CoordPair.ZY:
                    X = vdbz;
                    Y = c2;
                    Z = c1;
                    break;
            }
            return;
        }

        /// <summary>
        /// This Function calls ProcessCoordinate and change the output value of
        /// ProcessCoordinate as per the basis using Cransformation
        /// </summary>
        /// <param name="c1">Input value for Coordinate 1 </param>
        /// <param name="c2">Input value for Coordinate 2</param>
        /// <param name="X">Final value of X</param>
        /// <param name="Y">Final value of Y</param>
        /// <param name="Z">Final value of Z</param>
        public static void Transformers(double c1, double c2,
          ref double X, ref double Y, ref double Z)
        {
            var vdbArr = new double[3];

            // It routes the coordinates, then transforms composition from mass to mole
            // basis if need may be. Uses Class Transformation for this.
            ProcessCoordinates(c1, c2, ref X, ref Y, ref Z);

            vdbArr[0] = X;
            vdbArr[1] = Y;
            vdbArr[2] = Z;
            // Conversion happens after routing, so the weights in Mol_Wt must be in the routed X,
            // Y, Z order for the basis to be correct.
            AzeoGUIGlobals.ConvertBasis(Way.W_In, ref vdbArr, ref Mol_Wt,
                                          TPBasis, 3);
            X = vdbArr[0];
            Y = vdbArr[1];
            Z = vdbArr[2];

            return;
        }


        /// <summary>
        /// This Function will Sort the Coordinate based on CoordMode
        /// </summary>
        /// <param name="X">Final value of X</param>
        /// <param name="Y">Final value of Y</param>
        /// <param name="Z">Final value of Z</param>
        public static void SortCoords(ref double X, ref double Y, ref double Z)
        {
            // Sorts coordinate order from x,y to current mode order, in this case 
            // XZ , YX etc.
            // Possible values: xy, XZ, YX, YZ, ZX, ZY.

            switch (CoordMode)
            {
                case CoordPair.xy:
                    break;

                case CoordPair.XZ:
                    (Y, Z) = (Z, Y);
                    break;
                case CoordPair.YX:
                    (X, Y) = (Y, X);
                    break;
                case CoordPair.YZ:
                    (X, Z, Y) = (Z, Y, X);
                    break;
                case CoordPair.ZX:
                    (X, Y, Z) = (Y, Z, X);
                    break;
                case CoordPair.ZY:
                    (X, Z) = (Z, X);
                    break;
            }
        }

        /// <summary>
        /// This Function will set the MoleWeight
        /// </summary>
        /// <param name="v1">molecular weight for component 1 </param>
        /// <param name="v2">molecular weight for component 2 </param>
        /// <param name="v3">molecular weight for component 3 </param>
        public static void SetMoleWt(double v1, double v2, double v3)
        {
            Mol_Wt[0] = v1;
            Mol_Wt[1] = v2;
            Mol_Wt[2] = v3;
        }

        /// <summary>
        /// This Function will set the CopyCompositionForDisplay values
        /// DistilRecovery and Bottom recovery values
        /// </summary>
        /// <param name="DistilComp"> Distilate component</param>
        /// <param name="botcomp"> Bottom component</param>
        public static void CopyCompositionForDisplay(Double[] DistilComp, Double[] botcomp)
        {
            int vlCnt;
            // A null or short array is skipped silently and the previous display values are kept;
            // only the first three entries are copied.
            if (DistilComp != null && DistilComp.Length >= 3)
                for (vlCnt = 0; vlCnt <= 2; vlCnt++)
                    gvXDistDisplay[vlCnt] = DistilComp[vlCnt];
            if (botcomp != null && botcomp.Length >= 3)
                for (vlCnt = 0; vlCnt <= 2; vlCnt++)
                    gvXBotDisplay[vlCnt] = botcomp[vlCnt];
        }

        /// <summary>
        /// This Function will set the CopyRecoveryForDisplay values
        /// for the distilRecovery and botRecovery
        /// </summary>
        /// <param name="DistilRecovery"> Distilate Recovery</param>
        /// <param name="botRecovery"> Bottom Recovery</param>
        public static void CopyRecoveryForDisplay(Double[] DistilRecovery, Double[] botRecovery)
        {
            // Unlike CopyCompositionForDisplay, this requires exactly three entries and throws
            // otherwise; a null array throws on the Length access.
            if (DistilRecovery.Length != 3 || botRecovery.Length != 3)
                throw new ArgumentOutOfRangeException();
            for (int i = 0; i <= 2; i++)
            {
                gvXDistRecDisplay[i] = DistilRecovery[i];
                gvXBotRecDisplay[i] = botRecovery[i];
            }       
        }

        //To support DistilComp and Bot Comp Recovery
        public static double[] gvXDistDisplay = new double[3];
        public static double[] gvXBotDisplay = new double[3];

        public static double[] gvXDistRecDisplay = new double[3];
        public static double[] gvXBotRecDisplay = new double[3];

    }
}
