/*
 * Bridge to a molecule drawing component. It compresses and decompresses text, opens or checks
 * molfile content passed as arrays of lines, and renders that content to an image of a given width
 * and height. Following the comment below, only primitive types cross this boundary.
 */
namespace BelneLia.LanroVex.MMControls {
	using System.Windows;
	using System.Windows.Controls;
	using BelneLia.Adb.Interfaces;
	using Adb = BelneLia.Adb.Interfaces;

	public interface IMoleculeDrawingProxy {
		// All numbers exchanged between these two sides MUST use ONLY the primitive datatypes!
		string CompressText(string text);

		string DecompressText(string text);

		// For compatibility details of molfiles/ctabs see http://www.mdli.com/downloads/public/ctfile/ctfile.jsp 
		string[] OpenMolecularEditor(string[] molefileContentAsLines, bool forTDE, ref string fragmentName,
			out int fragmentConsistency, out bool changed);

		/// <summary>
		/// Returns line content and reports a consistency code through the out integer.
		/// </summary>
		string[] CheckMolecularEditor(string[] molefileContentAsLines, out int fragmentConsistency);

		System.Windows.Media.ImageSource CreateBitmapForMolefileInSpecialSize(
			string[] molefileContentAsLines, double width, double height);

		/// <summary>
		/// Results come back only through out arrays: start and end atom indexes and symbols, bond
		/// types, and formula atom symbols with their counts.
		/// </summary>
		void GenerateConnectionTable(
			string[] molefileContentAsLines,
			out int[] startAtomIndexes, out int[] endAtomIndexes,
			out string[] startAtomSymbols, out string[] endAtomSymbols,
			out int[] bondTypes,
			out string[] formulaAtomSymbols, out int[] formularAtomCounts
			);
	}
}
