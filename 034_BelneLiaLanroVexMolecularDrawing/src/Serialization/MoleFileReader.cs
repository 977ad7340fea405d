/*
 * Parses a V2000-style MOL text, given as an array of lines, into a Fragment. The first line
 * becomes the name, then the counts line is found and its atom and bond counts fix where the atom
 * block, bond block and property lines start. Alias lines are gathered before atoms are built,
 * because an alias changes which resource atom is cloned. The "M  CHG", "M  ISO" and "V  "
 * property lines are then applied over the atom-block values, and each bond is linked to its atoms
 * by index. Any exception during parsing leaves Read as a FileFormatException.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using BelneLia.LanroVex.MolecularDrawing.Data;
    using P = BelneLia.LanroVex.MolecularDrawing.Properties;

    using System.IO;
    using BelneLia.LanroVex.MolecularDrawing;
    using System.Resources;
    using System.Windows;

    public class MoleFileReader : IFragmentReader
    {
        private const string V2000 = "V2000";

        private static readonly IFormatProvider MolFormatProvider = CultureInfo.InvariantCulture;

        Fragment IFragmentReader.Read(string[] contents, MolecularDrawingCanvas reference)
        {
            return Read(contents, reference);
        }

        private static Fragment Read(string[] contents, MolecularDrawingCanvas reference)
        {
            if (contents == null)
            {
                throw new ArgumentNullException("contents");
            }

            try
            {
                // Four lines are the least needed, which also keeps the fallback reads of
                // contents[2] and contents[3] in GetHeaderLineInfo in range.
                MakeSure(contents.Length >= 4);
                var fragment = new Fragment();

                // Read Title
                fragment.Name = contents[0];

                // Get the header line index, atoms count and bonds count
                int headerIndex;
                int atomsCount;
                int bondsCount;
                GetHeaderLineInfo(contents, out headerIndex, out atomsCount, out bondsCount);

                // Read Atoms and Bonds
                var atomsStart = headerIndex + 1;
                MakeSure(contents.Length >= atomsStart + atomsCount + bondsCount);

                // Alias keys are 1-based atom numbers, so atom i is looked up as i + 1.
                var aliasAtoms = TryReadAtomAliases(contents, atomsStart + atomsCount + bondsCount);
                for (var i = 0; i < atomsCount; i++)
                {
                    var atomAlias = aliasAtoms.ContainsKey(i + 1) ? aliasAtoms[i + 1] : null;
                    fragment.Atoms.Add(GetAtomFrom(contents[atomsStart + i], reference, atomAlias));
                }

                for (var i = 0; i < bondsCount; i++)
                {
                    fragment.Bonds.Add(GetBondFrom(contents[atomsStart + atomsCount + i]));
                }

                // Read Properties line
                for (var i = atomsStart + atomsCount + bondsCount; i < contents.Length; i++)
                {
                    // Charge lines are applied after the atom block, so an "M  CHG" value replaces
                    // the charge read from an atom line.
                    if (TryReadChargeCount(contents[i], fragment))
                    {
                        continue;
                    }
                }

                for (var i = atomsStart + atomsCount + bondsCount; i < contents.Length; i++)
                {
                    if (TryReadIsotopeCount(contents[i], fragment))
                    {
                        continue;
                    }
                }

                // The "V  " lines are applied only when this check returns true.
                if (IsValencePropertySectionValid(contents, atomsStart + atomsCount + bondsCount, atomsCount))
                {
                    for (var i = atomsStart + atomsCount + bondsCount; i < contents.Length; i++)
                    {
                        if (TryReadValenceCount(contents[i], fragment))
                        {
                            continue;
                        }
                    }
                }

                // Make sure each bond has start and end atoms
                foreach (var bond in fragment.Bonds)
                {
                    // Bond indices are 0-based, as stored by GetBondFrom, and are resolved only
                    // now that all atoms exist. An index outside the atom list throws here and
                    // ends up as FileFormatException.
                    bond.StartAtom = fragment.Atoms[Fragment.GetStartAtomIndex(bond)];
                    bond.EndAtom = fragment.Atoms[Fragment.GetEndAtomIndex(bond)];
                }

                return fragment;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Every failure, including parse and index errors from the helpers, reaches the
                // caller as this one exception type with the original message.
                throw new FileFormatException(ex.Message);
            }
        }

        private static void GetHeaderLineInfo(string[] contents, out int headerIndex, out int atomCount, out int bondCount)
        {
            var maxSearch = Math.Min(contents.Length - 1, 10);
            for (var i = maxSearch; i > 0; i--)
            {
                var line = contents[i];
                if (line.Length < 39 ||
                    !string.Equals(line.Substring(33, 6).Trim(), V2000, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                if (GetHeaderInfo(line, out atomCount, out bondCount))
                {
                    headerIndex = i;
                    return;
                }
            }

            if (GetHeaderInfo(contents[3], out atomCount, out bondCount))
            {
                headerIndex = 3;
            }
            else if (GetHeaderInfo(contents[2], out atomCount, out bondCount))
            {
                headerIndex = 2;
            }
            else
            {
                throw new FileFormatException(Properties.Resources.ErrorFailToFindHeadLine);
            }
        }

        /// <summary>
        /// Counts are the first two 3-character fields, for example "  5  4..." gives 5 atoms and 4
        /// bonds. A short or non-numeric line makes GetInteger throw, which becomes a false result
        /// with both counts set to 0.
        /// </summary>
        private static bool GetHeaderInfo(string line, out int atomCount, out int bondCount)
        {
            try
            {
                atomCount = GetInteger(line, 0, 3);
                bondCount = GetInteger(line, 3, 3);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                atomCount = 0;
                bondCount = 0;
                return false;
            }
        }

        /// <summary>
        /// An alias is a line of exactly 6 characters whose first three trimmed characters are "A",
        /// holding the atom number in columns 3..5, followed by a line with the alias text. The
        /// name line is skipped by the extra i++. A repeated atom number makes Dictionary.Add
        /// throw, which Read turns into FileFormatException.
        /// </summary>
        private static Dictionary<int, string> TryReadAtomAliases(string[] contents, int startFrom)
        {
            var aliases = new Dictionary<int, string>();
            for (int i = startFrom; i < contents.Length; i++)
            {
                // Needed because the alias name is read from the following line.
                if (i < contents.Length - 1)
                {
                    string line = contents[i];
                    if (line.Length == 6 && GetString(line, 0, 3) == "A")
                    {
                        int num = GetInteger(line, 3, 3);
                        string name = contents[i + 1].Trim();
                        aliases.Add(num, name);
                        i++;
                    }
                }
            }

            return aliases;
        }

        /// <summary>
        /// Fixed columns are x 0..9, y 10..19, z 20..29, symbol 31..33, mass difference 34..35,
        /// charge code 36..38 and valence 48..50. A line shorter than 51 characters fails in
        /// GetDouble through MakeSure.
        /// </summary>
        private static Atom GetAtomFrom(string content, MolecularDrawingCanvas reference, string atomAlias)
        {
            var x = GetDouble(content, 0, 10);
            var y = GetDouble(content, 10, 10);

            // z = 20,10
            var z = GetDouble(content, 20, 10);
            var name = GetString(content, 31, 3);

            // Read mass change
            var massChange = GetInteger(content, 34, 2);
            var chargeOption = GetInteger(content, 36, 3);
            var valence = GetInteger(content, 48, 3);
            var atom = CreateAtomFromResource(reference, atomAlias, name);

            // The y value is negated to flip the axis for the canvas; the writer's baseY - Y
            // undoes this.
            Fragment.SetPosition(atom, new AtomPosition
            {
                Mode = AtomPositionMode.Absolute,
                AbsolutePoint = new Point(x, -y),
            });

            if (massChange != 0)
            {
                // The file holds a difference from the resource atom's mass. For example, a
                // difference of 2 on a resource mass of 12 gives 14.
                atom.Mass = atom.Mass + massChange;
            }

            /* In chemical axis, 1 means left-lower corner, 15 means right-lower corner, 14 means right-upper corner
             * In canvas axis, 1 means right-upper corner, 15 means left-lower corner, 14 means left-lower corner
             */
            if (chargeOption != 0)
            {
                // The code maps to a charge as 4 - code, so 3 gives +1, 5 gives -1 and 1 gives +3.
                atom.ChargeCount = 4 - chargeOption;
            }

            // Codes 1..14 are taken as the valence and 15 means zero. Any other value, including
            // 0, keeps the valence of the cloned resource atom.
            if (valence >= 1 && valence <= 14)
            {
                atom.Valence = valence;
            }
            else if (valence == 15)
            {
                atom.Valence = 0;
            }

            return atom;
        }

        /// <summary>
        /// With an alias, the alias is looked up as a resource name. If there is no match, the "X"
        /// resource is cloned and renamed to the alias. Without an alias, the element symbol is
        /// looked up. The result is cloned once more, so the caller never receives a resource
        /// instance. If the symbol lookup yields null, the Clone call throws and Read reports a
        /// FileFormatException.
        /// </summary>
        private static Atom CreateAtomFromResource(MolecularDrawingCanvas reference, string atomAlias, string name)
        {
            Atom atom = null;
            if (!string.IsNullOrEmpty(atomAlias))
            {
                atom = reference.FindResourceAtomWithName(GetPossibleAtomName(atomAlias));
                if (atom == null)
                {
                    atom = reference.FindResourceAtomWithName("X").Clone();
                    atom.Name = atomAlias;
                }
            }
            else
            {
                atom = reference.FindResourceAtomWithName(GetPossibleAtomName(name));
            }

            return atom.Clone();
        }

        /// <summary>
        /// Maps the file's "R#" symbol, in any letter case, to the "R" resource name. GetAtomName
        /// in the writer maps it back.
        /// </summary>
        private static string GetPossibleAtomName(string atomName)
        {
            if (String.Equals(atomName, "R#", System.StringComparison.InvariantCultureIgnoreCase))
            {
                return "R";
            }
            else
            {
                return atomName;
            }
        }

        /// <summary>
        /// Columns are start atom 0..2, end atom 3..5, order 6..8 and stereo 9..11. Stereo is read
        /// only for single bonds, where 1 means up and 6 means down.
        /// </summary>
        private static Bond GetBondFrom(string content)
        {
            var startAtom = GetInteger(content, 0, 3);
            var endAtom = GetInteger(content, 3, 3);
            var order = GetInteger(content, 6, 3);
            var stereo = GetInteger(content, 9, 3);

            var bond = new Bond();

            if (order == 1)
            {
                if (stereo == 1)
                {
                    bond.Type = BondType.UpStereo;
                }
                else if (stereo == 6)
                {
                    bond.Type = BondType.DownStereo;
                }
                else
                {
                    bond.Type = BondType.Single;
                }
            }
            else if (order == 2)
            {
                bond.Type = BondType.Double;
            }
            else if (order == 3)
            {
                bond.Type = BondType.Tripple;
            }
            else
            {
                // Unsupported bond order, fall back to Single
                bond.Type = BondType.Single;
            }

            // File atom numbers are 1-based, and the fragment stores 0-based indices.
            Fragment.SetStartAtomIndex(bond, startAtom - 1);
            Fragment.SetEndAtomIndex(bond, endAtom - 1);
            return bond;
        }

        private static bool TryReadChargeCount(string content, Fragment fragment)
        {
            if (content.StartsWith("M  CHG"))
            {
                // A property line begin with "M  CHG"
                // The format of a chg property line is like this:
                // M  CHG 2 21 -1 22 1
                // M  CHG [line_count] [atom_index] [charge_count_1] [atom_index] [charge_count_1]
                var number = GetInteger(content, 6, 3);

                for (int i = 0; i < number; i++)
                {
                    // Each pair takes 8 characters after the 9-character prefix, so pair i has its
                    // atom number at 9 + 8i and its value at 13 + 8i. For example, pair 1 is at
                    // columns 17..20 and 21..24.
                    var atomIndex = GetInteger(content, 9 + 8 * i, 4);
                    var value = GetInteger(content, 13 + 8 * i, 4);
                    fragment.Atoms[atomIndex - 1].ChargeCount = value;
                }

                return true;
            }
            else
            {
                // Not a property line begin with "M  CHG"
                return false;
            }
        }

        private static bool TryReadIsotopeCount(string content, Fragment fragment)
        {
            if (content.StartsWith("M  ISO"))
            {
                // A property line begin with "M  ISO"
                // The format of an iso property line is like this:
                // M  ISO 2 21 1 22 2
                // M  ISO [line_count] [atom_index] [mass_1] [atom_index] [mass_2]
                var number = GetInteger(content, 6, 3);

                for (int i = 0; i < number; i++)
                {
                    var atomIndex = GetInteger(content, 9 + 8 * i, 4);
                    var value = GetInteger(content, 13 + 8 * i, 4);
                    // Unlike the atom block's difference, this is an absolute mass. It replaces
                    // the mass computed in GetAtomFrom.
                    fragment.Atoms[atomIndex - 1].Mass = value;
                }

                return true;
            }
            else
            {
                // Not a property line begin with "M  ISO"
                return false;
            }
        }

        /// <summary>
        /// Returns true when any "V  " line's atom number differs from its second number plus one,
        /// when an atom number appears twice, or when some but not all atoms have a "V  " line. The
        /// second number is read 3 characters wide on lines longer than 8 characters, and 2 wide
        /// otherwise.
        /// </summary>
        private static bool IsValencePropertySectionValid(string[] contents, int startPropertyLine, int atomsCount)
        {
            var atomIndexes = new List<int>();

            for (int i = startPropertyLine; i < contents.Length; i++)
            {
                string line = contents[i];

                if (line.StartsWith("V  "))
                {
                    var atomIndex = GetInteger(line, 3, 3);

                    var num = 0;
                    // For atoms that have no hydrogen, such as O, CL, we will have a three-digit number
                    if (line.Length > 8)
                    {
                        num = GetInteger(line, 6, 3);
                    }
                    else
                    {
                        num = GetInteger(line, 6, 2);
                    }

                    // Refer to OpenBabel document: https://open-babel.readthedocs.io/en/latest/FileFormats/MDL_MOL_file.html
                    if (atomIndex != (num + 1))
                    {
                        return true;
                    }

                    if (atomIndexes.Contains(atomIndex))
                    {
                        // The same atom appears in more than one V line
                        return true;
                    }

                    atomIndexes.Add(atomIndex);
                }
            }

            if (atomIndexes.Count != 0 && atomIndexes.Count != atomsCount)
            {
                return true;
            }

            return false;
        }

        private static bool TryReadValenceCount(string content, Fragment fragment)
        {
            if (content.StartsWith("V  "))
            {
                // A property line begin with "V  "
                // The format of a valence property line is like this:
                // V  4  0
                // V  [atom_index] [value]
                var atomIndex = GetInteger(content, 3, 3);
                // The value is always read from the 2 characters at columns 6..7, whatever the
                // line length.
                var value = GetInteger(content, 6, 2);

                fragment.Atoms[atomIndex - 1].Valence = value;

                return true;
            }
            else
            {
                // Not a property line begin with "V  "
                return false;
            }
        }

        private static void MakeSure(bool check)
        {
            if (!check)
            {
                throw new FileFormatException();
            }
        }

        /// <summary>
        /// Parses as a double and truncates toward zero, so "3.7" gives 3 and "-1.9" gives -1. A
        /// blank field makes double.Parse throw.
        /// </summary>
        private static int GetInteger(string line, int startIndex, int length)
        {
            return (int)GetDouble(line, startIndex, length);
        }

        private static double GetDouble(string line, int startIndex, int length)
        {
            MakeSure(line.Length >= startIndex + length);
            // The invariant culture makes "." the decimal separator whatever the machine's locale.
            return double.Parse(line.Substring(startIndex, length).Trim(), MolFormatProvider);
        }

        private static string GetString(string line, int startIndex, int length)
        {
            MakeSure(line.Length >= startIndex + length);
            return line.Substring(startIndex, length).Trim();
        }
    }
}
