/*
 * Hands molfile content, passed as arrays of text lines, to the editor window, a consistency
 * check, the image renderer and a connection-table builder. Each method that parses builds its own
 * fresh MolecularDrawingCanvas for FragmentReader, so calls share no state. Both bitmap methods
 * render through MolecularEditorNetEngine, encode the WPF bitmap as BMP in memory, reload it as a
 * GDI+ Image and convert that to an OLE picture object through the nested AxHost subclass.
 * GenerateConnectionTable prunes hydrogen and invalid atoms with FilterAtoms before it flattens
 * bonds and formula counts into parallel arrays.
 */
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
using BelneLia.LanroVex.MolecularDrawing.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MolecularDrawing.Interop
{
    internal class AspenMoleculeDrawingEngine : IMoleculeDrawingEngine
    {
        public void SimplyOpenMolecularEditor()
        {
            NativeMethods.ShowWindow(new MainWindow(), true);
        }

        public string[] OpenMolecularEditor(string[] molefileContentAsLines, bool forTDE, ref string fragmentName, out int fragmentConsistency, out bool changed)
        {
            // The window gets the caller's name and lines, and every output below is read from it
            // after ShowWindow returns.
            var window = new MainWindow(fragmentName, molefileContentAsLines, forTDE, true);

            NativeMethods.ShowWindow(window, true);

            var result = window.ExportFragmentLines;

            // The first exported line becomes the name only when the caller passed none and there
            // is output. A non-empty name passed in comes back unchanged.
            if (string.IsNullOrEmpty(fragmentName) && result.Length != 0)
            {
                fragmentName = result[0];
            }

            fragmentConsistency = (int)window.FragmentConsistency;
            changed = window.IsChangedFromOpen;
            return result;
        }

        public string[] CheckMolecularEditor(string[] molefileContentAsLines, out int fragmentConsistency)
        {
            // Reading needs a canvas as context, so a throwaway one is created. Only
            // fragmentConsistency carries the result, and the return value is null.
            var reference = new MolecularDrawingCanvas();
            var fragment = FragmentReader.Read(molefileContentAsLines, reference);

            fragmentConsistency = (int)fragment.Consistency;

            return null;
        }

        public object CreateBitmapForMolefile(string[] molefileContentAsLines)
        {
            using (var ms = new MemoryStream())
            {
                var imageResult = MolecularEditorNetEngine.CreateMoleculeRenderEngine().GetMoleculeImage(molefileContentAsLines);

                var encoder = new BmpBitmapEncoder
                {
                    Frames = { BitmapFrame.Create(imageResult.BitmapImage) }
                };
                // Saving leaves the stream at its end. Rewinding to 0 lets Image.FromStream read
                // the BMP from its start.
                encoder.Save(ms);
                ms.Position = 0;

                return PictureAxHost.GetIPictureFromImage(Image.FromStream(ms));
            }
        }

        public object CreateBitmapForMolefileInSpecialSize(string[] molefileContentAsLines, double width, double height)
        {
            using (var ms = new MemoryStream())
            {
                var imageResult = MolecularEditorNetEngine.CreateMoleculeRenderEngine().GetMoleculeImage(molefileContentAsLines);
                // Make it smaller if needed
                var image = ImageHelper.GetRenderTargetBitmapLessThanTargetSize(imageResult.VectorImage, imageResult.Size, new System.Windows.Size(width, height));

                var encoder = new BmpBitmapEncoder
                {
                    Frames = { BitmapFrame.Create(image) }
                };
                encoder.Save(ms);
                ms.Position = 0;

                return PictureAxHost.GetIPictureFromImage(Image.FromStream(ms));
            }
        }

        /// <summary>
        /// This method is to support connection table
        /// </summary>
        public void GenerateConnectionTable(string[] molefileContentAsLines, out int[] startAtomIndexes, out int[] endAtomIndexes,
            out string[] startAtomSymbols, out string[] endAtomSymbols, out int[] bondTypes, out string[] formulaAtomSymbols, out int[] formularAtomCounts)
        {
            // Atom indexes below are 1-based positions in fragment.Atoms after pruning, so both
            // filters must run before the bonds are walked for the numbers to match the remaining
            // atoms.
            var reference = new MolecularDrawingCanvas();
            var fragment = FragmentReader.Read(molefileContentAsLines, reference);

            // first, filter out H atoms and remove them!!
            FilterAtoms(fragment, x => x.PeriodicTableId == 1, true);
            // second, filter out invalid atoms
            FilterAtoms(fragment, x => x.PeriodicTableId < 0, false);

            List<int> matrixStartAtomIndexes = new List<int>();
            List<int> matrixEndAtomIndexes = new List<int>();
            List<string> matrixStartAtomSymbols = new List<string>();
            List<string> matrixEndAtomSymbols = new List<string>();
            List<int> matrixBondTypes = new List<int>();

            List<string> matrixFormulaAtomSymbols = new List<string>();
            List<int> matrixFormulaAtomCounts = new List<int>();

            // Each bond adds one entry at the same position in all five bond arrays. For example,
            // a bond from the first to the third atom gives start 1, end 3, both atom names, and
            // bond.Type.Valence as its type.
            foreach (var bond in fragment.Bonds)
            {
                matrixStartAtomIndexes.Add(fragment.Atoms.IndexOf(bond.StartAtom) + 1);
                matrixEndAtomIndexes.Add(fragment.Atoms.IndexOf(bond.EndAtom) + 1);
                matrixStartAtomSymbols.Add(bond.StartAtom.Name);
                matrixEndAtomSymbols.Add(bond.EndAtom.Name);
                matrixBondTypes.Add(bond.Type.Valence);
            }

            // Formula counts are taken from the pruned fragment, so removed atoms are not counted
            // as explicit atoms.
            foreach (var kv in FragmentWriter.GetFragmentAtomsCount(fragment, reference))
            {
                matrixFormulaAtomSymbols.Add(kv.Key);
                matrixFormulaAtomCounts.Add(kv.Value);
            }

            startAtomIndexes = matrixStartAtomIndexes.ToArray();
            endAtomIndexes = matrixEndAtomIndexes.ToArray();
            startAtomSymbols = matrixStartAtomSymbols.ToArray();
            endAtomSymbols = matrixEndAtomSymbols.ToArray();
            bondTypes = matrixBondTypes.ToArray();

            formulaAtomSymbols = matrixFormulaAtomSymbols.ToArray();
            formularAtomCounts = matrixFormulaAtomCounts.ToArray();
        }

        private static void FilterAtoms(Fragment fragment, Func<Atom, bool> filter, bool updateHydrogen)
        {
            // Matches are copied into a list first, and each atom's bonds are copied too, so
            // fragment.Atoms and fragment.Bonds can be changed inside the loops.
            var atoms = fragment.Atoms.Where(filter).ToList();
            foreach (var atom in atoms)
            {
                List<Bond> bonds = new List<Bond>(atom.Bonds);
                // Only atoms with at least one bond are removed, together with those bonds. A
                // matching atom with no bonds stays in fragment.Atoms.
                if (bonds.Count > 0)
                {
                    foreach (var bond in bonds)
                    {
                        // For hydrogen, we just remove bond
                        if (updateHydrogen)
                        {
                            // Clearing both ends detaches the bond from its atoms. For invalid
                            // atoms the bond keeps its ends and is only taken out of
                            // fragment.Bonds.
                            bond.StartAtom = null;
                            bond.EndAtom = null;
                        }

                        fragment.Bonds.Remove(bond);
                    }

                    fragment.Atoms.Remove(atom);
                }
            }
        }

        /// <summary>
        /// Subclassing AxHost gives access to its protected static GetIPictureFromPicture, which
        /// turns a System.Drawing image into an OLE IPicture object for COM callers.
        /// </summary>
        private class PictureAxHost : AxHost
        {
            private PictureAxHost(String clsid) : base(clsid)
            {
            }

            public static object GetIPictureFromImage(Image drawingImage)
            {
                return GetIPictureFromPicture(drawingImage);
            }
        }
    }
}
