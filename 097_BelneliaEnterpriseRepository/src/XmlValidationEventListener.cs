/*
 * Records validation failures reported through RaiseEvent, writing each to an optional XmlWriter
 * as a ValidationError element and adding it to an optional list. Once the list reaches maxErrors,
 * a ValidationErrorLimitException is appended and thrown. A limit exception passed in is rethrown
 * rather than recorded.
 */
using System;
using System.Xml;
using System.Collections;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	public class XmlValidationEventListener : IValidationEventListener
	{
		private readonly IList list;
		private readonly XmlWriter writer;
		private readonly int maxErrors;
		private readonly bool _ENI_IBM_SpecialFlag;

		private bool ignoreable = true;


		public XmlValidationEventListener(XmlWriter writer, IList list, int maxErrors, bool ENI_IBM_SpecialFlag)
		{
			this.writer = writer;
			this.list = list;
			this.maxErrors = maxErrors;
			this._ENI_IBM_SpecialFlag = ENI_IBM_SpecialFlag;
		}

		public bool ENI_IBM_SpecialFlag
		{
			get{ return _ENI_IBM_SpecialFlag; }
		}

		public void RaiseEvent(ValidationException ex, object validationObject)
		{
			// This runs before any early exit, so a limit exception or a skipped error still
			// clears IgnorableExceptions if it cannot be ignored.
			if(!ex.CanBeIgnored)
			{
				ignoreable = false;
			}
			if(ex is ValidationErrorLimitException)
			{
				throw ex;
			}
			// With the flag set, errors whose constraint is the string "Restricted characters" are
			// neither written nor counted.
			if(this._ENI_IBM_SpecialFlag && (ex.Constraint is string) && ((string) ex.Constraint == "Restricted characters"))
			{
				return;
			}
			if(writer != null)
			{
				writer.WriteStartElement("ValidationError");
				writer.WriteStartElement("ValidationObjectInfo");
				writer.WriteElementString("ObjectType", validationObject.GetType().FullName);
				if(validationObject is IIdentity)
				{
					IIdentity ido = (IIdentity) validationObject;
					writer.WriteElementString("ID", ido.ID.ToString());
					writer.WriteElementString("Name", ido.Name); // Escaped in Write calls
					writer.WriteElementString("Guid", ido.Guid.ToString());
				}
				else
				{
					writer.WriteElementString("Description", validationObject.ToString()); // Escaped in Write calls
				}
				writer.WriteEndElement();
				writer.WriteElementString("ErrorString", ex.Message); // Escaped in Write calls
				writer.WriteEndElement();
			}
			if(list != null)
			{
				list.Add(ex);
				// With maxErrors 3, the third error makes Count 3, so the limit exception becomes
				// a fourth entry and is thrown.
				if(list.Count >= maxErrors)
				{
					ValidationException exc = new ValidationErrorLimitException(ex.Identifier);
					list.Add(exc);
					throw exc;
				}
			}
		}

		public void OnSuccess(object validationObject)
		{
			//Do nothing
		}

		public bool IgnorableExceptions
		{
			get
			{
				return ignoreable;
			}
		}
	}
}
