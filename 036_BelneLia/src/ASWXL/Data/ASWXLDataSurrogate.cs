/*
 * Rebuilds a saved ASWXLData during deserialization, in place of letting the formatter fill the
 * object itself. SetObjectData builds the saved data set through its non-public serialization
 * constructor and drops some columns with PrepareForMerge. It then calls
 * ConvertDataIntoLocalFormat, which rewrites the ModelVariable Value, Lower and Upper strings with
 * the current culture's separators, and merges the result into a new ASWXLData. Number parsing
 * goes through the shared formatInfo field, whose separators are overwritten before each use. Most
 * failures are swallowed, and a failed rebuild hands back the object the formatter passed in.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Restores saved data, prepares it for the current schema and converts
	/// its numbers into the local number format.
	/// </summary>
	internal class ASWXLDataSurrogate : ISerializationSurrogate
	{
		/// <summary>
		/// Shared by both conversion paths; each path sets the number and currency separators just
		/// before parsing, so the field only holds the separators of the last parse.
		/// </summary>
		protected NumberFormatInfo formatInfo = new NumberFormatInfo();

		public ASWXLDataSurrogate()
		{
		}

		public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
		{
		}

		public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
		{
			// Looks up the constructor taking SerializationInfo and StreamingContext, the one a
			// serialized DataSet is restored through; if none is found, obj is returned unchanged.
			ConstructorInfo constructor = typeof(ASWXLData).GetConstructor(
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance,
				null,
				new Type[] { typeof(SerializationInfo), typeof(StreamingContext) },
				null);

			if (constructor != null)
			{
				try
				{
					ASWXLData savedData = constructor.Invoke(BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[] { info, context }, null) as ASWXLData;
					PrepareForMerge(savedData);

					//convert the numbers, using the saved separators when they exist
					DataTable separatorsTable = savedData.Tables["SeparatorsInfo"];
					if (separatorsTable != null)
					{
						ConvertDataIntoLocalFormat(savedData, true);
					}
					else
					{
						ConvertDataIntoLocalFormat(savedData, false);
					}

					// The converted set is merged into a freshly built ASWXLData, and another new
					// ASWXLData is merged in after it; the caller receives this new instance, not
					// obj.
					ASWXLData data = new ASWXLData();
					data.Merge((DataSet)savedData);
					data.Merge((DataSet)new ASWXLData());
					return data;
				}
				catch
				{
				}
			}

			// Reached when the constructor is missing or any step above throws; the formatter then
			// keeps obj as the surrogate received it.
			return obj;
		}

		/// <summary>
		/// Saved separators are used only when both are non-empty and at least one differs from the
		/// current culture. After converting, the saved row is set to the current separators, so a
		/// later load does not convert again. Without a saved row each value's separators are
		/// guessed, and a SeparatorsInfo table recording the current ones is added. Any error ends
		/// the method silently.
		/// </summary>
		private void ConvertDataIntoLocalFormat(ASWXLData data, bool isSeparatorsInfoTableExists)
		{
			try
			{
				string groupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
				string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

				DataRow separatorsRow = null;
				if (isSeparatorsInfoTableExists)
				{
					try
					{
						separatorsRow = data.Tables["SeparatorsInfo"].Rows[0];
					}
					catch
					{
					}
				}

				if (separatorsRow != null)
				{
					string savedGroupSeparator = (string)separatorsRow["GroupSep"];
					string savedDecimalSeparator = (string)separatorsRow["DecimalSep"];

					// Example: saved "." and "," against a culture using "," and "." differ, so
					// "1.234,5" is parsed as 1234.5 and written back as "1234.5"; equal separators
					// skip the loop entirely.
					if (savedGroupSeparator != string.Empty && savedDecimalSeparator != string.Empty &&
						(string.Compare(groupSeparator, savedGroupSeparator) != 0 || string.Compare(decimalSeparator, savedDecimalSeparator) != 0))
					{
						DataTable variables = data.Tables["ModelVariable"];
						if (variables != null)
						{
							formatInfo.NumberGroupSeparator = savedGroupSeparator;
							formatInfo.NumberDecimalSeparator = savedDecimalSeparator;
							formatInfo.CurrencyGroupSeparator = savedGroupSeparator;
							formatInfo.CurrencyDecimalSeparator = savedDecimalSeparator;

							foreach (ASWXLData.ModelVariableRow row in variables.Rows)
							{
								// Each field has its own try, so a bad Value does not stop Lower
								// and Upper from being converted; text that does not parse is left
								// as it was.
								try
								{
									double value;
									if (double.TryParse(row.Value, NumberStyles.Any, formatInfo, out value))
									{
										row.Value = value.ToString();
									}
								}
								catch
								{
								}

								try
								{
									double lower;
									if (double.TryParse(row.Lower, NumberStyles.Any, formatInfo, out lower))
									{
										row.Lower = lower.ToString();
									}
								}
								catch
								{
								}

								try
								{
									double upper;
									if (double.TryParse(row.Upper, NumberStyles.Any, formatInfo, out upper))
									{
										row.Upper = upper.ToString();
									}
								}
								catch
								{
								}
							}

							separatorsRow["GroupSep"] = groupSeparator;
							separatorsRow["DecimalSep"] = decimalSeparator;
						}
					}
				}
				else
				{
					//no saved separators: guess them from each value
					DataTable variables = data.Tables["ModelVariable"];
					if (variables != null)
					{
						foreach (ASWXLData.ModelVariableRow row in variables.Rows)
						{
							try
							{
								row.Value = DataValueToLocalValue(row.Value);
							}
							catch
							{
							}

							try
							{
								row.Lower = DataValueToLocalValue(row.Lower);
							}
							catch
							{
							}

							try
							{
								row.Upper = DataValueToLocalValue(row.Upper);
							}
							catch
							{
							}
						}
					}

					DataTable separatorsTable = new DataTable("SeparatorsInfo");
					separatorsTable.Columns.Add("GroupSep", typeof(string));
					separatorsTable.Columns.Add("DecimalSep", typeof(string));
					DataRow newRow = separatorsTable.NewRow();
					newRow["GroupSep"] = groupSeparator;
					newRow["DecimalSep"] = decimalSeparator;
					separatorsTable.Rows.Add(newRow);
					data.Tables.Add(separatorsTable);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Guesses which of '.' and ',' is the decimal separator in one value, then reparses it. A
		/// single kind of separator is the decimal one unless it occurs more than once; with both
		/// kinds, the later one is decimal. Examples: "1.5" and "1,5" give 1.5, "1.234.567" gives
		/// 1234567, "1.234,5" gives 1234.5, and "1,234" gives 1.234. A value with neither
		/// separator, or one that fails to parse, is returned unchanged.
		/// </summary>
		private string DataValueToLocalValue(string value)
		{
			string decimalSeparator = string.Empty;
			string groupSeparator = string.Empty;

			bool hasDot = value.IndexOf('.') >= 0;
			bool hasComma = value.IndexOf(',') >= 0;

			if (hasDot && !hasComma)
			{
				//more than one dot means the dot groups digits
				if (CountUpToTwo(value, '.') > 1)
				{
					groupSeparator = ".";
					decimalSeparator = ",";
				}
				else
				{
					groupSeparator = ",";
					decimalSeparator = ".";
				}
			}

			if (hasComma && !hasDot)
			{
				//more than one comma means the comma groups digits
				if (CountUpToTwo(value, ',') > 1)
				{
					groupSeparator = ",";
					decimalSeparator = ".";
				}
				else
				{
					groupSeparator = ".";
					decimalSeparator = ",";
				}
			}

			if (hasDot & hasComma)
			{
				//the last separator is the decimal one
				if (value.LastIndexOf(".") > value.LastIndexOf(","))
				{
					groupSeparator = ",";
					decimalSeparator = ".";
				}
				else
				{
					groupSeparator = ".";
					decimalSeparator = ",";
				}
			}

			if (groupSeparator != string.Empty && decimalSeparator != string.Empty)
			{
				formatInfo.NumberGroupSeparator = groupSeparator;
				formatInfo.NumberDecimalSeparator = decimalSeparator;
				formatInfo.CurrencyGroupSeparator = groupSeparator;
				formatInfo.CurrencyDecimalSeparator = decimalSeparator;

				double result;
				if (double.TryParse(value, NumberStyles.Any, formatInfo, out result))
				{
					return result.ToString();
				}
			}

			return value;
		}

		/// <summary>
		/// Stops counting at two because the caller only asks whether there is more than one, so
		/// the result is 0, 1 or 2.
		/// </summary>
		private static int CountUpToTwo(string value, char separator)
		{
			int count = 0;
			foreach (char character in value)
			{
				if (character == separator)
				{
					count++;
					if (count > 1)
					{
						break;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Drops CondValue from ModelVariable when it is typed double or computed from an
		/// expression. Drops TimeInterval from ProfileModelVarTable when it is not typed double.
		/// Drops $SORT$ from ModelVariable, TagVariable and Tag2Model. Each table has its own try,
		/// so a failure in one still lets the others be processed; missing tables or columns are
		/// skipped.
		/// </summary>
		private void PrepareForMerge(ASWXLData data)
		{
			try
			{
				DataTable variables = data.Tables["ModelVariable"];
				if (variables != null)
				{
					DataColumn condValue = variables.Columns["CondValue"];
					if (condValue != null)
					{
						if (condValue.DataType == typeof(double) || !string.IsNullOrEmpty(condValue.Expression))
						{
							variables.Columns.Remove(condValue);
						}
					}

					DataColumn sort = variables.Columns["$SORT$"];
					if (sort != null)
					{
						variables.Columns.Remove(sort);
					}
				}
			}
			catch (Exception)
			{
			}

			try
			{
				DataTable profiles = data.Tables["ProfileModelVarTable"];
				if (profiles != null)
				{
					DataColumn timeInterval = profiles.Columns["TimeInterval"];
					if (timeInterval != null && timeInterval.DataType != typeof(double))
					{
						profiles.Columns.Remove(timeInterval);
					}
				}
			}
			catch (Exception)
			{
			}

			try
			{
				DataTable tags = data.Tables["TagVariable"];
				if (tags != null)
				{
					DataColumn sort = tags.Columns["$SORT$"];
					if (sort != null)
					{
						tags.Columns.Remove(sort);
					}
				}
			}
			catch (Exception)
			{
			}

			try
			{
				DataTable tagToModel = data.Tables["Tag2Model"];
				if (tagToModel != null)
				{
					DataColumn sort = tagToModel.Columns["$SORT$"];
					if (sort != null)
					{
						tagToModel.Columns.Remove(sort);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
