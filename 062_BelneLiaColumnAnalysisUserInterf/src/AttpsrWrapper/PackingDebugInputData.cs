/*
 * Holds per-stage integer and floating-point input arrays for one packed column section, keyed by
 * stage number, along with shared tables that give each numbered input a short code name and a
 * readable description. The tables are static and filled once by the static constructor, so every
 * instance shares them and nothing else here adds to them. Each instance starts with empty stage
 * dictionaries. AddData fills both dictionaries for one stage, and the IntegerInputs and
 * DoubleInputs properties expose or replace them. SectionKey is a free-form label that stays null
 * until a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    public class PackingDebugInputData
    {

        #region Column Debug Inputs

        /// <summary>
        /// The integer tables use keys 1 through 14 with no gaps, and the name table and
        /// description table share the same keys, so one key reads both.
        /// </summary>
        internal static Dictionary<int, string> IntegerInputsDescription = new Dictionary<int, string>();
        internal static Dictionary<int, string> IntegerInputsFortranName = new Dictionary<int, string>();
        /// <summary>
        /// The double tables skip keys 10 to 12 and 23 to 24, so code reading them by key has to
        /// check the key exists rather than assume every number from 1 to 34 is present.
        /// </summary>
        internal static Dictionary<int, string> DoubleInputsFortranName = new Dictionary<int, string>();
        internal static Dictionary<int, string> DoubleInputsDescription = new Dictionary<int, string>();

        internal Dictionary<int, string> CaPropValuesInputReal;
        internal Dictionary<int, string> CaPropValuesInputIntger;

        /// <summary>
        /// Keyed by stage number; each value is the same array object that AddData received for
        /// that stage.
        /// </summary>
        private XmlSerializableDictionary<int, int[]> _IntegerInputs = new XmlSerializableDictionary<int, int[]>();
        private XmlSerializableDictionary<int, double[]> _DoubleInputs = new XmlSerializableDictionary<int, double[]>();
        internal Dictionary<int, string> DoubleInputsUnit = new Dictionary<int, string>();

        #endregion

        #region Distribute Column Debug Properties
        /// <summary>
        /// The field initializers have already created the two empty stage dictionaries, so the
        /// constructor has nothing more to set up.
        /// </summary>
        public PackingDebugInputData()
        {

        }
        /// <summary>
        /// Writes the integer dictionary before the double one, so if the second Add fails, that
        /// stage stays recorded in IntegerInputs only.
        /// </summary>
        public void AddData(int stageNumber, int[] integerInputs, double[] doubleInputs)
        {
            _IntegerInputs.Add(stageNumber, integerInputs);
            _DoubleInputs.Add(stageNumber, doubleInputs);
        }

        /// <summary>
        /// Plain label for the section; it is null until assigned, and nothing here reads it.
        /// </summary>
        public string SectionKey { get; set; }

        public XmlSerializableDictionary<int, int[]> IntegerInputs
        {
            get
            {
                return _IntegerInputs;
            }
            // Replacing the dictionary sends later AddData calls to the new instance; assigning
            // null makes the next AddData call throw NullReferenceException.
            set { _IntegerInputs = value; }
        }

        public XmlSerializableDictionary<int, double[]> DoubleInputs
        {
            get
            {
                return _DoubleInputs;
            }
            // Works like the IntegerInputs setter: the assigned instance becomes the target of
            // later AddData calls for double inputs.
            set { _DoubleInputs = value; }
        }
        #endregion

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the
        /// lookup tables are full before any reader sees them; a repeated key here would make type
        /// initialization fail.
        /// </summary>
        static PackingDebugInputData()
        {
            //----------------------------Integer--------------------------------
            IntegerInputsFortranName.Add(1, "ISEC   ");
            IntegerInputsFortranName.Add(2, "JSTART ");
            IntegerInputsFortranName.Add(3, "JEND   ");
            IntegerInputsFortranName.Add(4, "J      ");
            IntegerInputsFortranName.Add(5, "MODE   ");
            IntegerInputsFortranName.Add(6, "JMETH  ");
            IntegerInputsFortranName.Add(7, "IMETH  ");
            IntegerInputsFortranName.Add(8, "STATDP ");
            IntegerInputsFortranName.Add(9, "IPTYPE ");
            IntegerInputsFortranName.Add(10, "IPSIZE ");
            IntegerInputsFortranName.Add(11, "IPMAT  ");
            IntegerInputsFortranName.Add(12, "IVENDR ");
            IntegerInputsFortranName.Add(13, "IFSCAL ");
            IntegerInputsFortranName.Add(14, "IPSCAL ");
            // The descriptions use the same numbering as the names, 1 through 14, so key 5, for
            // example, gives "MODE   " and the sizing/rating note.
            IntegerInputsDescription.Add(1, "Column section no");
            IntegerInputsDescription.Add(2, "Column section stage1 (dbg)");
            IntegerInputsDescription.Add(3, "Column section stage2 (dbg)");
            IntegerInputsDescription.Add(4, "Stage number (dbg)");
            IntegerInputsDescription.Add(5, "1 for sizing; 2 for rating");
            IntegerInputsDescription.Add(6, "Flooding calc method");
            IntegerInputsDescription.Add(7, "Pressure drop calc method");
            IntegerInputsDescription.Add(8, "Add static vapor pressure (1=YES)");
            IntegerInputsDescription.Add(9, "Packing type (random < 100)");
            IntegerInputsDescription.Add(10, "Packing size index");
            IntegerInputsDescription.Add(11, "Packing material index");
            IntegerInputsDescription.Add(12, "Packing vender index ");
            IntegerInputsDescription.Add(13, "LFLOW scaling 1: Linear 2: Logarithmic");
            IntegerInputsDescription.Add(14, "DPH scaling 1: linear 2: logarithmic");

            //-------------------------------Double-------------------------------
            DoubleInputsFortranName.Add(1, "DIAM");
            DoubleInputsFortranName.Add(2, "HETPI ");
            DoubleInputsFortranName.Add(3, "SYSFAC");
            DoubleInputsFortranName.Add(4, "CAPFAC");
            DoubleInputsFortranName.Add(5, "FA    ");
            DoubleInputsFortranName.Add(6, "CSFLD ");
            DoubleInputsFortranName.Add(7, "CSDSGN");
            DoubleInputsFortranName.Add(8, "DPMXPK");
            DoubleInputsFortranName.Add(9, "RFFAC ");
            
            // Keys 10 to 12 are never added, so a lookup of key 11 finds nothing in either double
            // table.
            DoubleInputsFortranName.Add(13, "PJ    ");
            DoubleInputsFortranName.Add(14, "FLMJ  ");
            DoubleInputsFortranName.Add(15, "FVMJ  ");
            DoubleInputsFortranName.Add(16, "RMWLJ ");
            DoubleInputsFortranName.Add(17, "RMWVJ ");
            DoubleInputsFortranName.Add(18, "RHOLJ ");
            DoubleInputsFortranName.Add(19, "RHOVJ ");
            DoubleInputsFortranName.Add(20, "XMULJ ");
            DoubleInputsFortranName.Add(21, "XMUVJ ");
            DoubleInputsFortranName.Add(22, "SIGMAJ");

            // Keys 23 and 24 are also left out before the packing properties start at 25.
            DoubleInputsFortranName.Add(25, "PACKFC");
            DoubleInputsFortranName.Add(26, "SURFA ");
            DoubleInputsFortranName.Add(27, "VOID  ");
            DoubleInputsFortranName.Add(28, "THETA ");
            DoubleInputsFortranName.Add(29, "DEQ   ");
            DoubleInputsFortranName.Add(30, "PFAIR ");
            DoubleInputsFortranName.Add(31, "PTHI  ");

            // Keys 32 to 34 close both double tables; no double key above 34 is added.
            DoubleInputsFortranName.Add(32, "C1    ");
            DoubleInputsFortranName.Add(33, "C2    ");
            DoubleInputsFortranName.Add(34, "C3    ");

            // Most descriptions are padded with trailing spaces to 43 characters, the length of
            // the longest text at key 14, so their widths line up.
            DoubleInputsDescription.Add(1 , "DIAMColumn diameter (M)                    ");
            DoubleInputsDescription.Add(2 , "Height per stage (M)                       ");
            DoubleInputsDescription.Add(3 , "System foaming factor                      ");
            DoubleInputsDescription.Add(4 , "Capacity factor/multipler                  ");
            DoubleInputsDescription.Add(5 , "Flooding approach                          ");
            DoubleInputsDescription.Add(6 , "Capacity factor at flooding (CS-FLOOD)     ");
            DoubleInputsDescription.Add(7 , "Design capacity factor (CS-DESIGN)         ");
            DoubleInputsDescription.Add(8 , "Max DP per unit height of packing (Pa/M)   ");
            DoubleInputsDescription.Add(9 , "Flooding/actual vapor flow ratio factor    ");
            // Units appear only inside the description text, such as Pa or KG/SEC;
            // DoubleInputsUnit is a separate per-instance dictionary that nothing here fills.
            DoubleInputsDescription.Add(13, "Stage pressure (Pa)                        ");
            DoubleInputsDescription.Add(14, "Mass Liquid loading from the stage (KG/SEC)");
            DoubleInputsDescription.Add(15, "Mass Vapor loading to the stage (KG/SEC)   ");
            DoubleInputsDescription.Add(16, "Average liquid MW from stage               ");
            DoubleInputsDescription.Add(17, "Average vapor MW to stage                  ");
            DoubleInputsDescription.Add(18, "Liquid mass density from stage (KG/M3)     ");
            DoubleInputsDescription.Add(19, "Vapor mass density to stage (KG/M3)        ");
            DoubleInputsDescription.Add(20, "Liquid viscosity from stage (N-SEC/SQM)    ");
            DoubleInputsDescription.Add(21, "Vapor viscosity to stage (N-SEC/SQM)       ");
            DoubleInputsDescription.Add(22, "Surface tension (N/M)                      ");
            DoubleInputsDescription.Add(25, "Packing factor                             ");
            DoubleInputsDescription.Add(26, "Packing surface area (M2/M3)               ");
            DoubleInputsDescription.Add(27, "Packing void fraction                      ");
            DoubleInputsDescription.Add(28, "Channel angle                              ");
            DoubleInputsDescription.Add(29, "Equivalent diameter (M)                    ");
            DoubleInputsDescription.Add(30, "Fair pressure drop correlation parameter   ");
            DoubleInputsDescription.Add(31, "Packing thickness (M)                      ");
            // Keys 32 to 34 hold the three correlation constants in order, matching the short
            // names C1, C2 and C3 added above.
            DoubleInputsDescription.Add(32, "First Stichlmair constant                  ");
            DoubleInputsDescription.Add(33, "Second Stichlmair constant                 ");
            DoubleInputsDescription.Add(34, "Third Stichlmair constant                  ");
        }
    }
}
