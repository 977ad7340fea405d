/*
 * Collects distinct attribute names for one class definition, each prefixed with the class name.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Services
{

	public class SelectedClassValues
	{
		public SelectedClassValues(IClassDefinition classDefinition)
		{
			this.classDefinition = classDefinition;
		}

		public IClassDefinition ClassDefinition
		{
			get
			{
				return this.classDefinition;
			}
		}

		/// <summary>
		/// Returns a new array copy on each read.
		/// </summary>
		public string [] ClassAttributeValues
		{
			get
			{
				return (string [])this.classAttributeValues.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// Qualifies the name as Class.Attribute before the duplicate check, so adding "Speed"
		/// twice to class "Pump" keeps a single "Pump.Speed"; the check is a linear scan.
		/// </summary>
		public void AddClassAttributeValue(string classAttributeValue)
		{
			string attrib = classDefinition.Name + "." + classAttributeValue;

			if (!this.classAttributeValues.Contains(attrib))
				this.classAttributeValues.Add(attrib);
		}

		#region Private Variables

		private IClassDefinition classDefinition;
		private ArrayList classAttributeValues = new ArrayList();

		#endregion
	}
}
