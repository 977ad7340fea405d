/*
 * Defines grid column settings for variable properties and loads them from the ZALDETIA
 * configuration XML. A static constructor reads each named Section under VariablePropertyColumns
 * and builds a column for each child that has a NameRef. It fills the column's private fields by
 * reflection, sorts each section by priority and stores it by name. GetColumns returns a section's
 * array, or null. Any failure during loading is swallowed, so sections stored before it remain.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Xml;

namespace BelneLia.ASWXL.ZALDETIA
{
	public class VariablePropertyColumn : IPropertyColumn
	{
		private string _FieldName;
		private string _Caption;
		private PropertyColumnOptions _Options = PropertyColumnOptions.StandardDefaults;
		private string _Editor = String.Empty;
		private System.Type _EditorType;
		/// <summary>
		/// Columns built in code keep Int32.MaxValue; configured columns without a Priority element
		/// get Int32.MinValue from the loader.
		/// </summary>
		private int _Priority = Int32.MaxValue;

		public VariablePropertyColumn()
		{
		}

		public VariablePropertyColumn(String Name)
		{
			this._FieldName = Name;
		}

		public String FieldName
		{
			get { return _FieldName; }
		}

		public String Caption
		{
			get { return _Caption; }
		}

		public PropertyColumnOptions Options
		{
			get { return _Options; }
		}

		public String Editor
		{
			get { return _Editor; }
		}
			
		public Type EditorType
		{
			get { return _EditorType; }
		}
		
		public Int32 Priority
		{
			get { return _Priority; }
		}

		/// <summary>
		/// Only Caption is defaulted, falling back to FieldName when it is null or empty.
		/// </summary>
		public void InitializeDefaults()
		{
			if (String.IsNullOrEmpty(_Caption))
			{
				_Caption = _FieldName;
			}
		}
	}

	internal class VariablePropertyColumnHelper
	{
		/// <summary>
		/// Runs once, on first use of the class. An exception at any point ends loading, so the
		/// failing section and every section after it are missing.
		/// </summary>
		static VariablePropertyColumnHelper()
		{
			_sections = new System.Collections.Specialized.ListDictionary();

			try
			{
				ConfigXmlDocument config = ZALDETIASimulationFactory.LoadZaldetiaConfig();
				Type objectType = typeof(VariablePropertyColumn);

				XmlNodeList sections = config.SelectNodes("/configuration/BelneLia_ASWXL_ZALDETIA/VariablePropertyColumns/Section");
				foreach (XmlElement section in sections)
				{
					string name = section.GetAttribute("name");
					if (!String.IsNullOrEmpty(name))
					{
						XmlNodeList cols = section.SelectNodes("VariablePropertyColumn");
						if(cols.Count > 0)
						{
							ArrayList list = new ArrayList(cols.Count);

							foreach (XmlElement col in cols)
							{
								VariablePropertyColumn c = new VariablePropertyColumn();

								// NameRef is read first, and columns without it are dropped before
								// their other fields are set.
								SetField(objectType, c,
									"_FieldName", col,
									"NameRef", String.Empty);
								if (!String.IsNullOrEmpty(c.FieldName))
								{
									SetField(objectType, c,
										"_Caption", col,
										"Caption", String.Empty);
									// A configured column without an Options element gets None,
									// not the StandardDefaults that code-created columns start
									// with.
									SetField(objectType, c,
										"_Options", col,
										"Options", PropertyColumnOptions.None);
									SetField(objectType, c,
										"_Editor", col,
										"EditorType", String.Empty);
									SetField(objectType, c,
										"_Priority", col,
										"Priority", Int32.MinValue);

									list.Add(c);
								}
							}
							// Sorts each section by the value of its _Priority field through
							// FieldComparer.
							list.Sort(new FieldComparer(objectType, "_Priority", true));
							// ToArray with the column type yields a VariablePropertyColumn[],
							// which GetColumns casts back. A repeated section name makes
							// ListDictionary.Add throw, and the catch then ends loading.
							_sections.Add(name, list.ToArray(objectType));
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Finds the field by name, public or not, and reads the child element that the Attribute
		/// XPath selects under xmlElem. Enum text is parsed case-insensitively, and a parse failure
		/// keeps Default. Other text goes through Convert.ChangeType, whose failure propagates to
		/// the static constructor's catch. A missing element keeps Default, and an element holding
		/// 5 for Priority sets _Priority to 5.
		/// </summary>
		private static void SetField(Type type, Object obj, string Name, XmlElement xmlElem, string Attribute, object Default)
		{
			System.Reflection.FieldInfo field = type.GetField(Name,
				System.Reflection.BindingFlags.Instance |
				System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.SetField);
			if (field == null)
				return;

			object def = Default;

			// Obtain the specified field based node xpath
			XmlElement fieldEl = xmlElem.SelectSingleNode(Attribute) as XmlElement;
			string here = fieldEl != null ? fieldEl.InnerText : null;
			if (here != null)
			{
				if (field.FieldType.IsEnum)
				{
					try
					{
						def = Enum.Parse(field.FieldType, here, true);
					}
					catch { }
				}
				else
				{
					def = Convert.ChangeType(here, field.FieldType);
				}
			}
			if (def == null && field.FieldType.IsValueType)
			{
				// Perform the same default implementation used by c#
				System.Reflection.ConstructorInfo emptyCTOR = field.FieldType.GetConstructor(Type.EmptyTypes);
				if (emptyCTOR == null)
					return;
				def = emptyCTOR.Invoke(new object[0]);
			}
			field.SetValue(obj, def);
		}

		/// <summary>
		/// Returns null for an unknown name or a section that failed to load.
		/// </summary>
		public static VariablePropertyColumn[] GetColumns(String application)
		{
			return _sections[application] as VariablePropertyColumn[];
		}

		/// <summary>
		/// Maps each section name to its sorted VariablePropertyColumn[]; only the static
		/// constructor fills it.
		/// </summary>
		private static System.Collections.Specialized.ListDictionary _sections;
	}
}
