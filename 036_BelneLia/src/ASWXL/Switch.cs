/*
 * Base for the add-in's diagnostic switches. The first switch constructed parses the switches
 * section of the user config into a static table mapping each name to a level, and all later
 * switches share that table. Each switch then takes its level from the table by display name. The
 * table is read from Config.UserConfigPath, so Config.Initialize should have run first.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Xml;
using log4net;
using log4net.Core;
using BelneLia.ASWXL.Diagnostics;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The Switch class does not store any data specific to Excel, ASW, or OMGlobals. It is the base class for ASW log switches.
	/// </summary>
	public abstract class Switch : System.Diagnostics.Switch
	{
		/// <summary>
		///
		/// </summary>
		internal static ListDictionary _switchSettings = null;

		/// <summary>
		/// Inherited constructor.
		/// </summary>
		/// <param name="displayName"></param>
		/// <param name="description"></param>
		protected Switch(string displayName, string description): base(displayName, description)
		{
			try
			{
				if (_switchSettings == null)
				{
					// The table is created before loading. If loading or parsing throws, it stays
					// empty or partial, and no later switch retries.
					_switchSettings = new ListDictionary();
					ConfigXmlDocument doc = new ConfigXmlDocument();
					doc.Load(Config.UserConfigPath);
					System.Xml.XmlNode switchesNode = doc.SelectSingleNode("configuration/system.diagnostics/switches");
					// Entries are applied in document order. For example, add A=4, then remove A,
					// then add B=1 leaves only B=1, and a clear element discards everything before
					// it. A value that is not a number throws and stops the parse at that element.
					foreach(System.Xml.XmlNode node in switchesNode.ChildNodes)
					{
						if (node.NodeType == System.Xml.XmlNodeType.Element)
						{
							System.Xml.XmlElement switchElement = node as System.Xml.XmlElement;
							if (string.Compare(switchElement.LocalName, "add", true) == 0)
							{
								string name = switchElement.GetAttribute("name");
								int switchValue = Convert.ToInt32(switchElement.GetAttribute("value"));
								_switchSettings[name] = switchValue;
							}
							else if (string.Compare(switchElement.LocalName, "remove", true) == 0)
							{
								string name = switchElement.GetAttribute("name");
								_switchSettings.Remove(name);
							}
							else if (string.Compare(switchElement.LocalName, "clear", true) == 0)
							{
								_switchSettings.Clear();
							}
						}
					}
	}
				if (_switchSettings != null)
				{
					// A name missing from the table keeps the base class's default SwitchSetting.
					object val = _switchSettings[displayName];
					if (val != null)
						this.SwitchSetting = Convert.ToInt32(val);
				}
			}
			catch (Exception exc)
			{
				Log.WriteException(exc);
			}
		}

	}
}
