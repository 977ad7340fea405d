/*
 * Reads a selection that another application placed on the Windows clipboard as XML and turns it
 * into a CxsCaseInfo. ReadFromClipboard tries four named clipboard formats in a fixed order,
 * decodes each payload as UTF-8 or UTF-16, and feeds the text to LoadFromXml. LoadFromXml fills
 * the product, version and file moniker fields, plus a de-duplicated list of item paths and, in
 * grid format, one cell per item or text entry. ConvertToCaseInfo then packages that shared state.
 * CxsClipboardDataExists only checks whether any of the four formats is present, without parsing.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Globalization;

namespace BelneLia.CydaRa
{
	internal class CxsZaldetiaClipboardFileInfo
	{
		/// <summary>
		/// Clipboard format names. ZaldetiaClipFormat and ZaldetiaFileClipFormat are decoded as
		/// UTF-8, and the two UNICODE names as UTF-16.
		/// </summary>
		public const string ZaldetiaClipFormat = "ZALDETIA Format";
		public const string ZaldetiaUnicodeClipFormat = "ZALDETIA UNICODE Format";
		public const string ZaldetiaFileClipFormat = "ZALDETIA File Format";
		public const string ZaldetiaUnicodeFileClipFormat = "ZALDETIA File UNICODE Format";

		private String _Application;
		private String _Version;
		private String _FileMoniker;

		/// <summary>
		/// Set only when a Format element reads "Grid" (any case). Item and Text entries are turned
		/// into grid cells only while it is true.
		/// </summary>
		private bool _IsGridFormat;

		/// <summary>
		/// Distinct item paths in first-seen order, compared ordinally. Grid cells reuse these same
		/// string instances as their monikers.
		/// </summary>
		private System.Collections.Generic.List<string> _ItemMonikers;
		private System.Collections.Generic.List<CxsClipboardGridCell> _GridData;

		public CxsZaldetiaClipboardFileInfo()
		{
			_Application = String.Empty;
			_Version = String.Empty;
			_FileMoniker = String.Empty;

			_ItemMonikers = new System.Collections.Generic.List<string>();
			_GridData = new System.Collections.Generic.List<CxsClipboardGridCell>();
		}

		/// <summary>
		/// Called before each clipboard format attempt, so a payload that fails or lacks a file
		/// moniker leaves no leftovers for the next one.
		/// </summary>
		public void Clear()
		{
			_Application = String.Empty;
			_FileMoniker = String.Empty;
			_Version = String.Empty;

			_ItemMonikers.Clear();
			_GridData.Clear();
		}

		/// <summary>
		/// Null or empty input returns at once and leaves the current state unchanged.
		/// </summary>
		public void LoadFromXml(String zaldetiaXml)
		{
			if (String.IsNullOrEmpty(zaldetiaXml)) return;

			using (XmlTextReader reader = new XmlTextReader(new System.IO.StringReader(zaldetiaXml)))
			{
				// A null resolver keeps the reader from fetching external DTDs or entities named
				// in the clipboard XML.
				reader.XmlResolver = null;

				bool success = true;

				// Skips everything up to the first SelectionFile or Selection start tag. The
				// second loop then handles each element after it.
				while (reader.Read() && success)
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.Name == "SelectionFile" || reader.Name == "Selection")
						{
							success = true;
							break;
						}
					}
				}

				if (!success) throw new CxsException("Could not find outer SelectionFile element");

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						// Any element name not listed here throws a CxsException, which
						// ReadFromClipboard catches per format.
						switch (reader.Name)
						{
							case "Format":
								{
									string format = ReadStringElement(reader);

									_IsGridFormat = (String.Compare(format, "Grid", StringComparison.OrdinalIgnoreCase) == 0);
								}
								break;

							case "Product":
								_Application = ReadStringElement(reader);
								break;

							case "Version":
								_Version = ReadStringElement(reader);
								break;

							case "FileMoniker":
								_FileMoniker = ReadStringElement(reader);
								break;

							case "Items":
								LoadItemsFromReader(reader);
								break;

							default:
								throw new CxsException(string.Format(CultureInfo.InvariantCulture, "Unrecognised element {0}", reader.Name));
						}
					}
				}
			}
		}

		/// <summary>
		/// Consumes child elements until the matching Items end tag, passing each Item or Text to
		/// its loader. A self-closing Items element adds nothing.
		/// </summary>
		private void LoadItemsFromReader(XmlReader reader)
		{
			if (reader.IsEmptyElement) return;

			bool success = true;

			string endName = reader.Name;

			while (reader.Read() && success)
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Name == endName)
				{
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "Item":
							LoadItemFromReader(reader);
							break;

						case "Text":
							LoadTextFromReader(reader);
							break;

						default:
							throw new CxsException(string.Format(CultureInfo.InvariantCulture, "Unrecognised element {0}", reader.Name));
					}
				}
			}
		}

		/// <summary>
		/// Builds a grid cell from a Text entry with no moniker or attribute. Missing or
		/// unparseable Row and Col stay 0, e.g. Row "abc" gives 0.
		/// </summary>
		private void LoadTextFromReader(XmlReader reader)
		{
			if (reader.IsEmptyElement) return;

			bool success = true;

			string endName = reader.Name;

			int row = 0;
			int col = 0;

			String value = String.Empty;

			while (reader.Read() && success)
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Name == endName)
				{
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "Value":
							value = ReadStringElement(reader);
							break;

						case "Row":
							{
								String sRow = ReadStringElement(reader);

								// TryParse sets row to 0 on failure, and an empty string skips
								// parsing, so row is 0 in both cases.
								if (!String.IsNullOrEmpty(sRow) && !Int32.TryParse(sRow, NumberStyles.Any, CultureInfo.InvariantCulture, out row)) row = 0;
							}
							break;

						case "Col":
							{
								String sCol = ReadStringElement(reader);

								if (!String.IsNullOrEmpty(sCol) && !Int32.TryParse(sCol, NumberStyles.Any, CultureInfo.InvariantCulture, out col)) col = 0;
							}
							break;

						default:
							throw new CxsException(string.Format(CultureInfo.InvariantCulture, "Unrecognised element {0}", reader.Name));
					}
				}
			}

			// A Text entry is kept only when its value is non-empty and the selection is in grid
			// format. Otherwise it is read and dropped.
			if (!String.IsNullOrEmpty(value) && _IsGridFormat)
			{
				CxsClipboardGridCell cell = new CxsClipboardGridCell();

				cell.Row = row;
				cell.Column = col;
				cell.Attribute = String.Empty;
				cell.Moniker = String.Empty;
				cell.TextValue = value;

				_GridData.Add(cell);
			}
		}

		/// <summary>
		/// Reads an Item's Path, Row, Col, Attribute and Value in any order; a later duplicate
		/// element overwrites the earlier one. An item with an empty path is ignored entirely.
		/// </summary>
		private void LoadItemFromReader(XmlReader reader)
		{
			if (reader.IsEmptyElement) return;

			bool success = true;

			string endName = reader.Name;

			int row = 0;
			int col = 0;

			String attrib = String.Empty;
			String path = String.Empty;
			String value = String.Empty;

			while (reader.Read() && success)
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Name == endName)
				{
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "Path":
							path = ReadStringElement(reader);
							break;

						case "Row":
							{
								String sRow = ReadStringElement(reader);

								if (!String.IsNullOrEmpty(sRow) && !Int32.TryParse(sRow, NumberStyles.Any, CultureInfo.InvariantCulture, out row)) row = 0;
							}
							break;

						case "Col":
							{
								String sCol = ReadStringElement(reader);

								if (!String.IsNullOrEmpty(sCol) && !Int32.TryParse(sCol, NumberStyles.Any, CultureInfo.InvariantCulture, out col)) col = 0;
							}
							break;

						case "Attribute":
							attrib = ReadStringElement(reader);
							break;

						case "Value":
							value = ReadStringElement(reader);
							break;

						default:
							throw new CxsException(string.Format(CultureInfo.InvariantCulture, "Unrecognised element {0}", reader.Name));
					}
				}
			}

			if (!String.IsNullOrEmpty(path))
			{
				// Update this to reference existing copy of string in monikers collection

				bool found = false;

				// Linear search, so each new path costs a pass over all paths seen so far. On a
				// match, the stored instance replaces path, so cells share it.
				foreach (string moniker in _ItemMonikers)
				{
					if (String.Compare(moniker, path, StringComparison.Ordinal) == 0)
					{
						path = moniker;
						found = true;
						break;
					}
				}

				if (!found)
				{
					_ItemMonikers.Add(path);
				}

				// Outside grid format only the path is recorded. Row, column, attribute and value
				// are discarded.
				if (_IsGridFormat)
				{
					CxsClipboardGridCell cell = new CxsClipboardGridCell();

					cell.Row = row;
					cell.Column = col;
					cell.Attribute = attrib;
					cell.Moniker = path;
					cell.TextValue = value;

					_GridData.Add(cell);
				}
			}
		}

		/// <summary>
		/// Joins the text and CDATA children of the current element and stops at the first end tag
		/// it meets. It assumes a text-only element, and a self-closing one yields an empty string.
		/// </summary>
		private static string ReadStringElement(XmlReader reader)
		{
			if (reader.IsEmptyElement) return String.Empty;

			StringBuilder sb = new StringBuilder();

			while (reader.Read())
			{
				XmlNodeType type = reader.NodeType;

				if (type == XmlNodeType.EndElement)
				{
					break;
				}
				else if ((type == XmlNodeType.Text) || (type == XmlNodeType.CDATA))
				{
					sb.Append(reader.Value);
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Returns null when no file moniker was read. Otherwise the item and cell lists are copied
		/// to new arrays, so a later Clear does not empty the result.
		/// </summary>
		public CxsCaseInfo ConvertToCaseInfo()
		{
			CxsCaseInfo caseInfo = null;

			if (!String.IsNullOrEmpty(_FileMoniker))
			{
				caseInfo = new CxsCaseInfo();

				caseInfo.SetData(_Application, _Version, _FileMoniker, _ItemMonikers.ToArray(), _GridData.ToArray());
			}

			return caseInfo;
		}

		/// <summary>
		/// Accepts the payload either as a MemoryStream of UTF-8 bytes or as a ready string. Any
		/// other type gives an empty string.
		/// </summary>
		private static string ReadUTF8StringFromDataObject(IDataObject dataObject, String clipFormatName)
		{
			String value = String.Empty;

			try
			{
				DataFormats.Format format = DataFormats.GetFormat(clipFormatName);

				if (!dataObject.GetDataPresent(format.Name)) return String.Empty;

				object obj = dataObject.GetData(format.Name);

				if (obj == null) return String.Empty;

				if (obj.GetType() == typeof(System.IO.MemoryStream))
				{
					MemoryStream stream = obj as MemoryStream;

					// The whole stream length is taken as the payload size. The cast assumes it
					// fits in an int.
					int len = (int)stream.Length;

					byte[] dataBuffer = new byte[len];

					stream.Read(dataBuffer, 0, len);

					Decoder decoder = Encoding.UTF8.GetDecoder();

					char[] charBuffer = new char[decoder.GetCharCount(dataBuffer, 0, len)];

					decoder.GetChars(dataBuffer, 0, len, charBuffer, 0);

					value = new string(charBuffer);
				}
				else if (obj.GetType() == typeof(String))
				{
					value = obj as string;
				}
				else
				{
					return String.Empty;
				}

				// Drops one trailing NUL character, if present. An empty payload makes this index
				// throw; the catch traces it and the method returns the empty string.
				if (value[value.Length - 1] == 0)
				{
					value = value.Remove(value.Length - 1, 1);
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
			}
			return value;
		}

		/// <summary>
		/// Like the UTF-8 reader, but only a MemoryStream is accepted, and its bytes are decoded as
		/// little-endian UTF-16.
		/// </summary>
		private static string ReadUTF16StringFromDataObject(IDataObject dataObject, String clipFormatName)
		{
			String value = String.Empty;

			try
			{
				DataFormats.Format format = DataFormats.GetFormat(clipFormatName);

				if (!dataObject.GetDataPresent(format.Name)) return String.Empty;

				object obj = dataObject.GetData(format.Name);

				if (obj == null || !(obj.GetType() == typeof(System.IO.MemoryStream))) return String.Empty;

				MemoryStream stream = obj as MemoryStream;

				int len = (int)stream.Length;

				byte[] dataBuffer = new byte[len];

				stream.Read(dataBuffer, 0, len);

				Decoder decoder = Encoding.Unicode.GetDecoder();

				char[] charBuffer = new char[decoder.GetCharCount(dataBuffer, 0, len)];

				decoder.GetChars(dataBuffer, 0, len, charBuffer, 0);

				value = new string(charBuffer);

				if (value[value.Length - 1] == 0)
				{
					value = value.Remove(value.Length - 1, 1);
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
			}
			return value;
		}

		/// <summary>
		/// Returns null when the clipboard has no data object, when no format yields a file
		/// moniker, or when the outer catch clears the state.
		/// </summary>
		public static CxsCaseInfo ReadFromClipboard()
		{
			CxsZaldetiaClipboardFileInfo fileInfo = new CxsZaldetiaClipboardFileInfo();

			try
			{
				IDataObject dataObj = Clipboard.GetDataObject();

				if (dataObj == null) return null;

				// Order of preference: UTF-8 selection, UTF-16 selection, UTF-8 file, then UTF-16
				// file. The first format whose XML yields a file moniker wins.
				for (int ndx = 0; ndx <= 3; ndx++)
				{
					fileInfo.Clear();

					try
					{
						String value = String.Empty;

						switch (ndx)
						{
							case 0:
								value = ReadUTF8StringFromDataObject(dataObj, ZaldetiaClipFormat);
								break;

							case 1:
								value = ReadUTF16StringFromDataObject(dataObj, ZaldetiaUnicodeClipFormat);
								break;

							case 2:
								value = ReadUTF8StringFromDataObject(dataObj, ZaldetiaFileClipFormat);
								break;

							case 3:
								value = ReadUTF16StringFromDataObject(dataObj, ZaldetiaUnicodeFileClipFormat);
								break;

							default:
								throw new CxsException("Unexpected option to format switch");
						}

						if (!string.IsNullOrEmpty(value))
						{
							fileInfo.LoadFromXml(value);

							// A payload that parses but has no file moniker does not end the loop.
							// The next pass clears it and tries the next format.
							if (!String.IsNullOrEmpty(fileInfo._FileMoniker))
							{
								break;
							}
						}
					}
					catch (Exception ex)
					{
						// A failure in one format, such as an unrecognised element, is traced and
						// the next format is tried. Clear runs at the top of the next pass.
						System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
						continue;
					}
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
				// Clearing empties the file moniker, so ConvertToCaseInfo returns null after an
				// outer failure.
				fileInfo.Clear();
			}
			return fileInfo.ConvertToCaseInfo();
		}

		/// <summary>
		/// True as soon as any of the four formats is present on the clipboard, checked in the same
		/// order as ReadFromClipboard. The content is not validated, so ReadFromClipboard can still
		/// return null.
		/// </summary>
		public static bool CxsClipboardDataExists()
		{
			bool exists = false;

			try
			{
				IDataObject dataObj = Clipboard.GetDataObject();

				if (dataObj == null) return exists;

				for (int ndx = 0; ndx <= 3; ndx++)
				{
					try
					{
						switch (ndx)
						{
							case 0:
								{
									DataFormats.Format format = DataFormats.GetFormat(CxsZaldetiaClipboardFileInfo.ZaldetiaClipFormat);

									if (dataObj.GetDataPresent(format.Name))
									{
										return (exists = true);
									}
								}
								break;

							case 1:
								{
									DataFormats.Format format = DataFormats.GetFormat(CxsZaldetiaClipboardFileInfo.ZaldetiaUnicodeClipFormat);

									if (dataObj.GetDataPresent(format.Name))
									{
										return (exists = true);
									}
								}
								break;

							case 2:
								{
									DataFormats.Format format = DataFormats.GetFormat(CxsZaldetiaClipboardFileInfo.ZaldetiaFileClipFormat);

									if (dataObj.GetDataPresent(format.Name))
									{
										return (exists = true);
									}
								}
								break;

							case 3:
								{
									DataFormats.Format format = DataFormats.GetFormat(CxsZaldetiaClipboardFileInfo.ZaldetiaUnicodeFileClipFormat);

									if (dataObj.GetDataPresent(format.Name))
									{
										return (exists = true);
									}
								}
								break;

							default:
								throw new CxsException("Unexpected option to format switch");
						}
					}
					catch (Exception ex)
					{
						System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
						continue;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors while getting the clipboard data object are traced, and the method falls
				// back to false.
				System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception raised while parsing clipboard data: {0}", ex));
			}
			return exists;
		}
	}
}
