/*
 * Turns a Fragment into file lines or a saved file, and derives per-element counts and a formula
 * string from its atoms. The Save overloads validate their arguments and funnel into the
 * line-producing overload, which picks a writer by format. The path overloads then write those
 * lines and report a read-only target or an access error in a message box instead of throwing.
 * GetFragmentAtomsCount sets the element order, using IsOrganicCompound to choose the branch and
 * GetHydrogenCount to merge implicit and explicit hydrogens. GetFragmentNameByAtoms joins its
 * pairs into text through AppendAtomIntoFormular.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.Properties;
using System.Linq;
using System.Text;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    public static class FragmentWriter
    {
        #region Constant Variables

        /// <summary>
        /// To convert display length to unit is m
        /// </summary>
        private const double ScaleFactor = 0.01;

        private const int CarbonPeriodicId = 6;

        private const int HydrogenPeriodicId = 1;

        #endregion

        public static void Save(Fragment fragment, string filePath, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            // Defaults to molfile format. The overload it calls repeats the same checks.
            Save(fragment, filePath, reference, FragmentFileFormat.MoleFile);
        }

        public static void Save(Fragment fragment, string filePath, MolecularDrawingCanvas reference, FragmentFileFormat fileFormat)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            // For a read-only target the method shows a message and returns without writing or
            // throwing, so the call itself does not tell the caller that nothing was saved.
            if (File.Exists(filePath))
            {
                var attributes = File.GetAttributes(filePath);
                if (attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    // show message if attribute of file is ready only
                    MDMessageBox.Show(filePath + "\n" + Resources.WriteReadonlyFileWarningMessage,
                                      Resources.WriteReadonlyFileWarningTitle,
                                      MDMessageBoxButton.OK,
                                      MDMessageBoxImage.Exclamation,
                                      false,
                                      1,
                                      "tormedor.chm",
                                      -1);
                    return;
                }
            }

            try
            {
                // The lines are produced before the file is opened. Only
                // UnauthorizedAccessException is caught and shown; other I/O exceptions reach the
                // caller.
                File.WriteAllLines(filePath, Save(fragment, reference, fileFormat));
            }
            catch (UnauthorizedAccessException e)
            {
                MDMessageBox.Show(e.Message, "", MDMessageBoxButton.OK, MDMessageBoxImage.None, false, 1, "tormedor.chm", -1);
                return;
            }
        }

        public static string[] Save(Fragment fragment, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            return Save(fragment, reference, FragmentFileFormat.MoleFile);
        }

        public static string[] Save(Fragment fragment, MolecularDrawingCanvas reference, FragmentFileFormat fileFormat)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            var writer = GetFragmentWriter(fileFormat);

            return writer.Save(fragment, reference);
        }

        public static List<KeyValuePair<string, int>> GetFragmentAtomsCount(Fragment fragment, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            var result = new List<KeyValuePair<string, int>>();
            // Hydrogen is matched by this canvas-supplied name for the count and the H key, while
            // the organic branch filters other groups by periodic table id.
            var hydrogenName = AtomElement.GetHydrogenName(reference);
            var hydrogenCount = GetHydrogenCount(fragment, hydrogenName);

            // Carbon comes first, hydrogen second, then the other elements by name. For example,
            // atoms C, C, O with HydrogenCount 3, 2, 1 give (C,2), (H,6), (O,1).
            if (IsOrganicCompound(fragment))
            {
                // Put C
                var carbonAtom = from atom in fragment.Atoms
                                 where atom.PeriodicTableId == CarbonPeriodicId
                                 select atom;
                // First() always finds an atom here because IsOrganicCompound returns true only
                // when a carbon is present. The key is that first carbon's Name and the count is
                // every atom with id 6.
                result.Add(new KeyValuePair<string, int>(carbonAtom.First().Name, carbonAtom.Count()));

                // Put H
                result.Add(new KeyValuePair<string, int>(hydrogenName, hydrogenCount));

                // Order the other Atom by symbol name
                var atomList = from a in
                                (from atom in fragment.Atoms
                                 group atom by atom.Name into g
                                 select new { g, atom = new { atom = g.FirstOrDefault(), count = g.Count() } })
                               where a.atom.atom.PeriodicTableId != CarbonPeriodicId && a.atom.atom.PeriodicTableId != HydrogenPeriodicId
                               orderby a.atom.atom.Name
                               select a.atom;

                // Groups are keyed by Name but filtered by their first atom's id, so explicit H
                // atoms are left out here and counted only in the H entry above.
                foreach (var atom in atomList)
                {
                    result.Add(new KeyValuePair<string, int>(atom.atom.Name, atom.count));
                }
            }
            else
            {
                // Order by Atom particle type
                var atomList = from a in
                                (from atom in fragment.Atoms
                                 group atom by atom.Name into g
                                 select new { g, atom = new { atom = g.FirstOrDefault(), count = g.Count(), type = g.FirstOrDefault().Type } })
                               where a.atom.atom.Name != hydrogenName
                               orderby a.atom.atom.Name
                               select a.atom;

                // The non-hydrogen groups are listed ions first, then H if any, then plain atoms,
                // with each part in name order. Groups whose first atom is neither Ion nor Atom
                // are not listed. For example, C, O, O as atoms with no hydrogens give (C,1),
                // (O,2).
                if (atomList.Count() > 0)
                {
                    foreach (var atom in atomList)
                    {
                        // Put Ion at the begining
                        if (atom.type == ParticleType.Ion)
                        {
                            result.Add(new KeyValuePair<string, int>(atom.atom.Name, atom.count));
                        }
                    }

                    // Put H
                    if (hydrogenCount > 0)
                    {
                        result.Add(new KeyValuePair<string, int>(hydrogenName, hydrogenCount));
                    }

                    foreach (var atom in atomList)
                    {
                        if (atom.type == ParticleType.Atom)
                        {
                            result.Add(new KeyValuePair<string, int>(atom.atom.Name, atom.count));
                        }
                    }
                }
                else
                {
                    // With no non-hydrogen groups, the H entry is added even at count 0. An empty
                    // fragment yields (H,0), which GetFragmentNameByAtoms turns into an empty
                    // string.
                    result.Add(new KeyValuePair<string, int>(hydrogenName, hydrogenCount));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the fragment name by atoms.
        /// </summary>
        /// <param name="fragment">The fragment.</param>
        /// <param name="reference">The reference.</param>
        /// <returns>Formula name.</returns>
        public static string GetFragmentNameByAtoms(Fragment fragment, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            // Pairs keep the order GetFragmentAtomsCount chose. For example, (C,2), (H,6), (O,1)
            // becomes "C2H6O".
            var ident = GetFragmentAtomsCount(fragment, reference);

            var s = new StringBuilder();
            foreach (var id in ident)
            {
                AppendAtomIntoFormular(ref s, id.Key, id.Value);
            }

            return s.ToString();
        }

        private static void AppendAtomIntoFormular(ref StringBuilder sb, string atomName, int count)
        {
            // A count of 0 or less adds nothing, 1 adds the symbol alone, and larger counts add
            // the symbol and the number, as in O,1 → "O" and C,2 → "C2".
            if (count > 0)
            {
                sb.Append(atomName);
            }

            if (count > 1)
            {
                sb.Append(count);
            }
        }

        private static bool IsOrganicCompound(Fragment fragment)
        {
            // Organic means carbon is present plus hydrogen, either as an explicit atom with id 1
            // or as any atom's HydrogenCount above 0. So CO2 without hydrogens is not organic,
            // while CH4 with implicit hydrogens is.
            var periodicTableIds = from atom in fragment.Atoms
                                   select atom.PeriodicTableId;
            if (periodicTableIds.Contains(CarbonPeriodicId))
            {
                if (periodicTableIds.Contains(HydrogenPeriodicId))
                {
                    return true;
                }
                else
                {
                    // Any atom contain HydrogenCount
                    if (fragment.Atoms.Where(atom => atom.HydrogenCount > 0).Count() > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static int GetHydrogenCount(Fragment fragment, string hydrogenName)
        {
            // Sums the implicit hydrogens on every atom and the atoms whose Name equals the
            // hydrogen name. For example, one C with HydrogenCount 3 plus one explicit H atom
            // gives 4.
            var atomsHydrogenCount = fragment.Atoms.Sum(atom => atom.HydrogenCount);
            var explicitHydrogenCount = fragment.Atoms.Where(atom => atom.Name == hydrogenName).Count();

            return atomsHydrogenCount + explicitHydrogenCount;
        }

        private static IFragmentWriter GetFragmentWriter(FragmentFileFormat fileFormat)
        {
            // Any format other than SmilesFile produces molfile lines.
            if (fileFormat == FragmentFileFormat.SmilesFile)
            {
                return new SmilesFileWriter();
            }

            return new MoleFileWriter();
        }
    }
}
