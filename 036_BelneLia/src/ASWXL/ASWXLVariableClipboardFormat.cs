using System;
using System.Xml.Serialization;
namespace BelneLia.ASWXL
{
	/// <summary>
	/// Clipboard payload describing a copied variable table with selected rows and columns.
	/// </summary>
	[Serializable]
	public class ASWXLVariableClipboardFormat
	{
		public string Table = string.Empty; // path to variable ex. "ASW1.Variables.ABSORBER"
		public string Description = string.Empty; // description of certain cell
		public int [] columns; 
		public int[] rows;
		/// <summary>
		/// Defaults: a header row is expected and a description row is not.
		/// </summary>
		public bool HasDescriptionRow=false;
		public bool HasHeaderRow = true;

		
	}
}
