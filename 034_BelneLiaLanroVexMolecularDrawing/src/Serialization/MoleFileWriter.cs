/*
 * Turns a Fragment into the lines of a V2000-style MOL text. Save writes three header lines and a
 * counts line, then one atom line per atom and one bond line per bond, alias line pairs for
 * flexible atoms, "M  CHG" and "M  ISO" lines, and "M  END". Coordinates are centred on the mean
 * atom position, scaled and flipped on the y axis. GetAtomLine also fills isotopeAtoms with atoms
 * whose mass cannot be written as an atom-line difference, so every atom line must be built before
 * GetPropertyIsotopeLines runs. The Format helpers pad each value into the fixed columns the
 * reader expects.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using BelneLia.LanroVex.MolecularDrawing.Data;
    using P = BelneLia.LanroVex.MolecularDrawing.Properties;

    using System.Collections;
    using System.Windows;

    public class MoleFileWriter : IFragmentWriter
    {
        private static readonly IFormatProvider MolFormatProvider = CultureInfo.InvariantCulture;

        /// <summary>
        /// One canvas unit becomes 0.01 file units, so 100 canvas units make 1.0 in the file.
        /// </summary>
        private const double ScaleFactor = 0.01;
        private const int CarbonPeriodicId = 6;
        private const int HydrogenPeriodicId = 1;
        /// <summary>
        /// The largest gap from a whole number that still counts as an integer mass difference.
        /// </summary>
        private const double ZeroDifference = 0.001;

        string[] IFragmentWriter.Save(Fragment fragment, MolecularDrawingCanvas reference)
        {
            return Save(fragment, reference);
        }

        private static string[] Save(Fragment fragment, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            var list = new List<string>();
            list.Add(GetHeaderLine1(fragment));
            list.Add(GetHeaderLine2(fragment));
            list.Add(GetHeaderLine3(fragment));
            list.Add(GetCountsLine(fragment));

            double baseX = 0;
            double baseY = 0;
            // An empty fragment keeps a base of (0, 0), since Average throws on an empty sequence.
            if (fragment.Atoms.Count > 0)
            {
                // Calculate the average of x values of all atoms
                baseX = fragment.Atoms.Average(atom => Fragment.GetPosition(atom).AbsolutePoint.X);
                baseY = fragment.Atoms.Average(atom => Fragment.GetPosition(atom).AbsolutePoint.Y);
            }

            var isotopeAtoms = new List<Atom>();
            foreach (var atom in fragment.Atoms)
            {
                list.Add(GetAtomLine(atom, baseX, baseY, reference, isotopeAtoms));
            }

            foreach (var bond in fragment.Bonds)
            {
                list.Add(GetBondLine(bond));
            }

            // Alias pairs follow the bond block, which is where the reader starts looking for
            // them.
            var aliases = fragment.Atoms.Where(x => x.IsFlexible);
            foreach (var atom in aliases)
            {
                list.AddRange(GetAliasAtomLines(fragment, atom));
            }

            list.AddRange(GetPropertyChargeLines(fragment));

            list.AddRange(GetPropertyIsotopeLines(fragment, isotopeAtoms));

            list.Add("M  END");

            return list.ToArray();
        }

        private static string GetHeaderLine1(Fragment fragment)
        {
            if (fragment.Name != null)
            {
                return fragment.Name;
            }
            else
            {
                return string.Empty;
            }
        }

        private static string GetHeaderLine2(Fragment fragment)
        {
            var sb = new StringBuilder();
            sb.Append("  ");

            // Program name
            sb.Append("MolDraw ");

            // Date time format
            sb.Append(DateTime.Now.ToString("MMddyyHHmm"));
            // Follows the 10-character time stamp directly, with no space between them.
            sb.Append("2D");

            // Field 1 - calling program
            sb.Append(Format(1, 2));

            // Intput scale factor for 2D, 10*5
            sb.Append(Format(ScaleFactor, 10, 5));

            // Field 2 - for 3D, not applicable
            sb.Append(Format(0.0, 12, 5));
            return sb.ToString();
        }

        private static string GetHeaderLine3(Fragment fragment)
        {
            return string.Empty;
        }

        /// <summary>
        /// Eleven 3-character fields fill columns 0..32, and "V2000" right-aligned in 6 characters
        /// lands in columns 33..38, where the reader's header search looks. Fields that do not fit
        /// their 3 characters, such as 1000 atoms, are not truncated and push the later columns
        /// right.
        /// </summary>
        private static string GetCountsLine(Fragment fragment)
        {
            var sb = new StringBuilder();

            // Length = 3 Chars => Atom Count
            sb.Append(Format(fragment.Atoms.Count, 3));

            // Length = 3 Chars => Bond Count
            sb.Append(Format(fragment.Bonds.Count, 3));

            // Atom block list
            sb.Append(Format(0, 3));

            // Empty 3 Chars
            sb.Append(GetEmptyString(3));

            // Chiral Flag
            sb.Append(Format(0, 3));

            // Stext entries
            sb.Append(Format(0, 3));

            // Empty 3 Chars
            sb.Append(GetEmptyString(3));

            // Empty 3 Chars => reactant / product / intermediate / spin multiplicity
            sb.Append(GetEmptyString(3));

            // Space allowed 3 Chars
            sb.Append(GetEmptyString(3));

            // Space allowed 3 Chars
            sb.Append(GetEmptyString(3));

            // Charged count = 8 per row
            var chargeCount = (int)Math.Ceiling(fragment.Atoms.Where(atom => atom.ChargeCount != 0).Count() / 8.0);

            // Number of additional property lines
            sb.Append(Format(chargeCount + 1, 3));
            sb.Append(Format("V2000", 6, false));
            return sb.ToString();
        }

        /// <summary>
        /// Field widths are 10+10+10+1+3 = 34, then mass 2, charge 3 and three zeros of 3, which
        /// places valence at column 48, matching the reader's columns. For example, X = 250 with
        /// baseX = 200 gives (50 × 0.01) written as "    0.5000".
        /// </summary>
        private static string GetAtomLine(Atom atom, double baseX, double baseY, MolecularDrawingCanvas reference, List<Atom> isotopeAtoms)
        {
            // Flexible atoms are compared against the "X" resource, which is also what the reader
            // clones for an unknown alias.
            var resourceAtom = atom.IsFlexible ? reference.FindResourceAtomWithName("X") : reference.FindResourceAtomWithName(atom.Name);

            var sb = new StringBuilder();

            // Field 0: x, Field 1: y, Field 2: z => Not Applicable
            AtomPosition position = Fragment.GetPosition(atom);
            sb.Append(Format((position.AbsolutePoint.X - baseX) * ScaleFactor, 10, 4));
            sb.Append(Format((baseY - position.AbsolutePoint.Y) * ScaleFactor, 10, 4));
            sb.Append(Format(0.0, 10, 4));
            sb.Append(' ');

            // Field 3: name
            sb.Append(Format(GetAtomName(atom), 3, true));

            // Mass block list:
            // Field 4: mass difference
            bool processed;
            int number = GetMassDifferenceDigit(atom, resourceAtom, out processed);
            sb.Append(Format(number, 2));

            // Still unsaved, add it to cache list
            if (!processed && !isotopeAtoms.Contains(atom))
            {
                isotopeAtoms.Add(atom);
            }

            /* In chemical axis, 1 means left-lower corner, 15 means right-lower corner, 14 means right-upper corner
             * In canvas axis, 1 means right-upper corner, 15 means left-lower corner, 14 means left-lower corner
             */
            if (atom.ChargeCount == 0 || Math.Abs(atom.ChargeCount) > 3)
            {
                sb.Append(Format(0, 3));
            }
            else
            {
                sb.Append(Format(4 - atom.ChargeCount, 3));
            }

            // Stereo parity / Hydrogen count / Stereo care box => Not Applicable
            sb.Append(Format(0, 3));
            sb.Append(Format(0, 3));
            sb.Append(Format(0, 3));

            // A valence equal to the resource's is written as 0, meaning default. Zero is written
            // as 15, which the reader turns back into 0.
            if (resourceAtom != null && resourceAtom.Valence == atom.Valence)
            {
                sb.Append(Format(0, 3));
            }
            else if (atom.Valence == 0)
            {
                sb.Append(Format(15, 3));
            }
            else
            {
                sb.Append(Format(atom.Valence, 3));
            }

            // Field 9 H0 => Not Applicable
            sb.Append(GetEmptyString(3));

            // Field 10: 1.5 => Not Applicable
            sb.Append(GetEmptyString(3));

            // Field 11: 1.5 => Not Applicable
            sb.Append(GetEmptyString(3));

            // Field 12: 1.5 => Not Applicable
            sb.Append(Format(0, 3));

            // Field 13: 1.5 => Not Applicable
            sb.Append(Format(0, 3));

            // Field 14: 1.5 => Not Applicable
            sb.Append(Format(0, 3));

            // return the mole string
            return sb.ToString();
        }

        private static string GetAtomName(Atom atom)
        {
            if (atom.IsFlexible)
            {
                return "X";
            }
            else if (String.Equals(atom.Name, "R", StringComparison.InvariantCultureIgnoreCase))
            {
                return "R#";
            }
            else
            {
                return atom.Name;
            }
        }

        private static int GetMassDifferenceDigit(Atom atom, Atom defaultAtom, out bool processed)
        {
            processed = true;
            // Without a defaultAtom the mass is left for the "M  ISO" lines; only differences
            // -3..+4 that are whole to within 0.001 fit the atom line.
            if (defaultAtom == null)
            {
                processed = false;
                return 0;
            }

            // For example, atom mass 14 against resource mass 12 gives 2, written on the atom
            // line. A mass of 13.5 gives a difference of 1.5, which rounds to 2 but is 0.5 away
            // from it, so the atom goes to "M  ISO" instead.
            double massDifference = atom.Mass - defaultAtom.Mass;
            int intMassDifference = (int)Math.Round(massDifference);
            double tinyDifference = Math.Abs(intMassDifference - massDifference);
            if (massDifference >= -3.0 &&
                massDifference <= 4.0 &&
                tinyDifference <= ZeroDifference)
            {
                return intMassDifference;
            }
            else
            {
                processed = false;
                return 0;
            }
        }

        private static string GetBondLine(Bond bond)
        {
            var sb = new StringBuilder();

            // First three digits means the start atom index
            sb.Append(Format(Fragment.GetStartAtomIndex(bond) + 1, 3));

            // Second three digits means the end atom index
            sb.Append(Format(Fragment.GetEndAtomIndex(bond) + 1, 3));

            // Bond type
            sb.Append(Format(bond.Type.Valence, 3));
            // Stereo codes 1 and 6 are the ones GetBondFrom maps back to up and down stereo.
            if (bond.Type == BondType.UpStereo)
            {
                sb.Append(Format(1, 3));
            }
            else if (bond.Type == BondType.DownStereo)
            {
                sb.Append(Format(6, 3));
            }
            else
            {
                sb.Append(Format(0, 3));
            }

            // Not Applicable
            sb.Append(GetEmptyString(3));

            // R 1 center => Not Applicable
            sb.Append(Format(0, 3));

            // Second => Not Applicable
            sb.Append(Format(0, 3));
            return sb.ToString();
        }

        private static IEnumerable<string> GetAliasAtomLines(Fragment fragment, Atom atom)
        {
            // Atom index for the atom that is an alias
            yield return "A  " + Format(fragment.Atoms.IndexOf(atom) + 1, 3);

            // The alias name.
            yield return atom.Name;
        }

        private static IEnumerable<string> GetPropertyChargeLines(Fragment fragment)
        {
            var lines = new List<string>();

            // Get all charges
            var charges = fragment.Atoms.Where(atom => atom.ChargeCount != 0).ToList();

            // Calc the charge line count
            var lineCount = (int)Math.Ceiling(charges.Count / 8.0);

            // The atoms are split into lines of up to 8 entries, so 10 charged atoms give lines of
            // 8 and 2. Each entry is two 4-character fields after the 9-character prefix, matching
            // the reader's 9 + 8i offsets.
            for (var l = 0; l < lineCount; l++)
            {
                var startIndex = l * 8;
                var endIndex = Math.Min(charges.Count - 1, startIndex + 7);

                var sb = new StringBuilder();
                sb.Append("M  CHG").Append(Format(endIndex + 1 - startIndex, 3));
                for (int i = startIndex; i <= endIndex; i++)
                {
                    var atomIndex = fragment.Atoms.IndexOf(charges[i]);
                    var charge = charges[i].ChargeCount;

                    sb.Append(Format(atomIndex + 1, 4)).Append(Format(charge, 4));
                }

                lines.Add(sb.ToString());
            }

            return lines;
        }

        private static IEnumerable<string> GetPropertyIsotopeLines(Fragment fragment, List<Atom> isotopeAtoms)
        {
            var lines = new List<string>();
            var lineCount = (int)Math.Ceiling(isotopeAtoms.Count / 8.0);
            for (var l = 0; l < lineCount; l++)
            {
                var startIndex = l * 8;
                var endIndex = Math.Min(isotopeAtoms.Count - 1, startIndex + 7);
                var sb = new StringBuilder();
                sb.Append("M  ISO").Append(Format(endIndex + 1 - startIndex, 3));
                for (int i = startIndex; i <= endIndex; i++)
                {
                    var atomIndex = fragment.Atoms.IndexOf(isotopeAtoms[i]);

                    // The absolute mass is rounded to a whole number. For example, 13.5 becomes 14
                    // under Math.Round's round-to-even rule.
                    var mass = (int)Math.Round(isotopeAtoms[i].Mass);
                    sb.Append(Format(atomIndex + 1, 4)).Append(Format(mass, 4));
                }

                lines.Add(sb.ToString());
            }

            return lines;
        }

        /// <summary>
        /// Right-aligns the number in the field. A number longer than the field is written in full,
        /// because the padding length becomes negative and adds no spaces.
        /// </summary>
        private static string Format(int number, int length)
        {
            string numberString = number.ToString(MolFormatProvider);

            var sb = new StringBuilder();
            sb.Append(GetEmptyString(length - numberString.Length));
            sb.Append(numberString);
            return sb.ToString();
        }

        private static string Format(double number, int length, int dotLength)
        {
            // Formats with a fixed number of decimals in the invariant culture, so 0.5 with 4
            // decimals becomes "0.5000", then pads it on the left.
            string str = string.Format(MolFormatProvider, "{0:F" + dotLength + "}", number);
            var sb = new StringBuilder();
            sb.Append(GetEmptyString(length - str.Length));
            sb.Append(str);
            return sb.ToString();
        }

        /// <summary>
        /// Text longer than the field is cut to the field width. Shorter text is padded with spaces
        /// on the right when left-aligned and on the left otherwise.
        /// </summary>
        private static string Format(string line, int length, bool leftAlignment)
        {
            // Truncate when too long
            if (line.Length > length)
            {
                return line.Substring(0, length);
            }

            var sb = new StringBuilder();

            // Pad with spaces
            sb.Append(GetEmptyString(length - line.Length));
            if (leftAlignment)
            {
                sb.Insert(0, line);
            }
            else
            {
                sb.Append(line);
            }

            return sb.ToString();
        }

        /// <summary>
        /// A zero or negative length gives an empty string.
        /// </summary>
        private static string GetEmptyString(int length)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < length; i++)
            {
                sb.Append(' ');
            }

            return sb.ToString();
        }
    }
}
