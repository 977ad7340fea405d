/*
 * Turns molfile or SMILES content into a Fragment built against a MolecularDrawingCanvas supplied
 * by the caller. The path overloads check that the file exists, pick a format, read every line and
 * pass them to the line-array overloads, which choose a reader through GetFragmentReader.
 */
using System;
using System.IO;
using BelneLia.LanroVex.MolecularDrawing.Data;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    public static class FragmentReader
    {
        #region Constant Variables

        private const string MoleFileExtension = ".mol";

        private const string SmilesFileExtension = ".smi";

        #endregion

        public static Fragment Read(string filePath, MolecularDrawingCanvas reference)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException();
            }

            // ToLower makes the match case-insensitive: "a.SMI" is read as SMILES, while ".mol",
            // any other extension or no extension is read as a molfile.
            if (filePath.ToLower().EndsWith(SmilesFileExtension))
            {
                return Read(filePath, reference, FragmentFileFormat.SmilesFile);
            }

            return Read(filePath, reference, FragmentFileFormat.MoleFile);
        }

        public static Fragment Read(string filePath, MolecularDrawingCanvas reference, FragmentFileFormat fileFormat)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException();
            }

            // The whole file is loaded into lines first, so file and in-memory input reach the
            // same parser.
            return Read(File.ReadAllLines(filePath), reference, fileFormat);
        }

        public static Fragment Read(string[] contents, MolecularDrawingCanvas reference)
        {
            // Null contents throws ArgumentException, but an empty array is passed on to the
            // reader.
            if (contents == null)
            {
                throw new ArgumentException("contents");
            }

            return Read(contents, reference, FragmentFileFormat.MoleFile);
        }

        public static Fragment Read(string[] contents, MolecularDrawingCanvas reference, FragmentFileFormat fileFormat)
        {
            if (contents == null)
            {
                throw new ArgumentException("contents");
            }

            var reader = GetFragmentReader(fileFormat);

            return reader.Read(contents, reference);
        }

        private static IFragmentReader GetFragmentReader(FragmentFileFormat fileFormat)
        {
            // Any format other than SmilesFile falls back to the molfile reader, and each call
            // gets a new reader.
            if (fileFormat == FragmentFileFormat.SmilesFile)
            {
                return new SmilesFileReader();
            }

            return new MoleFileReader();
        }
    }
}
