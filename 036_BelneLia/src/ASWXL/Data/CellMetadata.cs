using System;

using Microsoft.Office.Interop.Excel;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Parses the metadata text stored in a cell comment. The text is made of newline-separated
	/// "Prefix: value" lines.
	/// </summary>
	class CellMetadata 
	{
		/// <summary>
		/// The cell encodes the normal path of the cell 
		/// Normal Path is the path which is displayed at the top of variable organizer tree when you select this cell 
		/// This is one of the two paths associated with the cell. (The other one is Path1D ie Path (at index=1))
		/// </summary>
		public string Path { get; private set; }
		/// <summary>
		/// The cell encodes the path1D of the cell 
		/// Path1D is the path which is accessible directly through vbscript
		/// in case of cell containing multiple attributes, the code is executed in a loop
		/// This is one of the two paths associated with the cell. (The other one is Path (at index=0))
		/// </summary>
		public string Path1D { get; private set; }
		/// <summary>
		/// contains which unit of measure (USC or SI) was used while the metadata was encoded 
		/// </summary>
		public string Units { get; private set; }
		/// <summary>
		/// Unit attributes stored for the cell 
		/// </summary>
		public string[] Attributes { get; private set; }

		private static readonly string _commentMetaDataPrefixUnits = "ASW_Variable_Units:";
		private static readonly string _commentMetaDataPrefixAttributes = "ASW_Variable_Attributes:";
		private readonly string _commentMetaDataPrefixCxsPath = "ASW_Variable_Path:";
		private readonly string _commentMetaDataPrefixCxsPath1D = "ASW_Variable_Path_1D:";
		private static readonly string _commentMetaDataDelimiter = "\n"; 

		public CellMetadata(string metaDataString)
		{
			if (string.IsNullOrEmpty(metaDataString))
				return;

			// Empty lines are dropped. For each field only the first valid line is kept, and later
			// duplicates are ignored. Lines that match no prefix are skipped.
			string[] attrValPair = metaDataString.Split(new string[] { _commentMetaDataDelimiter }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string attr in attrValPair)
			{
				if (string.IsNullOrEmpty(this.Path) && CheckAndFillPath(attr))
					continue;

				if (string.IsNullOrEmpty(this.Path1D) && CheckAndFillPath1D(attr))
					continue;

				if (string.IsNullOrEmpty(this.Units) && CheckAndFillUnits(attr))
					continue;

				if (this.Attributes == null)
					CheckandFillAttributes(attr);
				
			}
		}

		private bool CheckAndFillPath(string line)
		{
			bool isValidLine = false;
			// A line made up of the prefix alone, with no value, is not accepted.
			// "ASW_Variable_Path:" does not match the 1D line, because that prefix continues with
			// "_1D".
			if (line.StartsWith(_commentMetaDataPrefixCxsPath) && line.Length > _commentMetaDataPrefixCxsPath.Length)
			{
				this.Path = line.Substring(_commentMetaDataPrefixCxsPath.Length).Trim();
				isValidLine = true;
			}
			return isValidLine;
		}

		private bool CheckAndFillUnits(string line)
		{
			bool isValidLine = false;
			if (line.StartsWith(_commentMetaDataPrefixUnits) && line.Length > _commentMetaDataPrefixUnits.Length)
			{
				this.Units = line.Substring(_commentMetaDataPrefixUnits.Length).Trim();
				isValidLine = true;
			}
			return isValidLine;
		}

		private bool CheckandFillAttributes(string line)
		{
			bool isValidLine = false;
			if (line.StartsWith(_commentMetaDataPrefixAttributes) && line.Length > _commentMetaDataPrefixAttributes.Length)
			{
				line = line.Substring(_commentMetaDataPrefixAttributes.Length).Trim();
				// The attributes are split on commas without trimming, so any spaces after a comma
				// stay in the names. An empty item between commas is kept.
				this.Attributes = line.Split(new char[] { ',' });
				isValidLine = true;
			}
			return isValidLine;
		}

		private bool CheckAndFillPath1D(string line)
		{
			bool isValidLine = false;
			if (line.StartsWith(_commentMetaDataPrefixCxsPath1D) && line.Length > _commentMetaDataPrefixCxsPath1D.Length)
			{
				this.Path1D = line.Substring(_commentMetaDataPrefixCxsPath1D.Length).Trim();
				isValidLine = true;
			}
			return isValidLine;
		}
	}
}
