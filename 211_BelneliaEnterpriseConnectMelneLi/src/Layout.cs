using System;
using System.Xml;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>A class to represent the log4net Layout object</summary>
	public class Layout : IValidate
	{
		#region Class Members

		protected readonly Adapter mAdapter;
		protected readonly IServiceBase mParent;
		protected StringProperty mType;
		protected ParameterCollection mParams;
		protected ValidationItemCollection mErr;

		#endregion

		#region Constructors - For Internal Use Only

		internal Layout(Adapter Adapter, IServiceBase Parent)
		{
			mAdapter = Adapter;
			mParent = Parent;
			mType = new StringProperty(mParent, "Type");
			mParams = new ParameterCollection(mAdapter, mParent);
			mErr = new ValidationItemCollection();
		}

		protected Layout(Layout Layout, IServiceBase Parent)
		{
			mAdapter = Layout.Adapter;
			// The copy keeps the source layout's parent; the passed parent is used only for the
			// parameter clone.
			mParent = Layout.Parent;

			mType = new StringProperty(mParent, Layout.mType);
			mParams = (ParameterCollection)Layout.Parameters.Clone(Parent);
			mErr = new ValidationItemCollection();
		}
		#endregion

		#region XML methods

		/// <summary>Processes the Adapter configuration Xml</summary>
		/// <param name="reader">An XmlReader object</param>
		internal void ImportXml(XmlReader reader)
		{
			// An empty Layout element has no children or end element to read.
			if(reader.IsEmptyElement) return;

			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "Type":
							mType = new StringProperty(mParent, "Type", reader);
							break;

						case "Parameters":
							mParams.ImportXml(reader);
							break;

						default:
							// Unknown elements are skipped; continue resumes the read loop.
							continue;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "Layout")
					break;
				else
					continue;
			}

		}

		/// <summary>Exports the xml configuration of the service</summary>
		/// <param name="writer">An XmlTextWriter object</param>
		/// <param name="ExportAll">if true exports hidden services and properties otherwise it will only export as configured</param>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{	
			try
			{
				// Layouts that are invalid or have no type are not written, so Validate must run
				// first for Valid to be current.
				if(!Valid || mType.ValueString == "") return;

				writer.WriteStartElement("Layout");

				mType.WriteElement(writer);

				mParams.ExportXml(writer, ExportAll);

				writer.WriteEndElement();
			}
			catch(Exception ex)
			{	
				throw new System.SystemException("Failed to export configuration for " + mParent.Name, ex);
			}
		}
		#endregion

		#region Log4Net methods
		/// <summary>Process the log4net configuration xml</summary>
		/// <param name="reader">An XmlTextReader object with the cursor at the position of the root element of the service</param>
		internal void ImprotLog4XConfiguration(XmlTextReader reader)
		{
			// In log4net form the type is an attribute; when it is missing the existing type is
			// kept.
			Hashtable attr = XMLServices.GetAttributes(reader);

			if(attr.ContainsKey("type"))
				mType = new StringProperty(mParent, "Type", (string)attr["type"]);

			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "param":
							ImportParameter(reader);
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "layout")
					break;
				else
					continue;
			}
		}

		/// <summary>
		/// Handles the import of the parameter
		/// </summary>
		/// <param name="reader">An XmlTextReader positioned at the param element</param>
		protected void ImportParameter(XmlTextReader reader)
		{
			// The parameter starts empty and takes all of its values from the param element.
			Parameter p = new Parameter(mAdapter, mParent, null, null);
			p.ImportLog4NetConfigXml(reader);
			mParams.Add(p);
		}

		/// <summary>Exports the log4net configuration of the service</summary>
		/// <param name="writer">An XmlTextWriter object</param>
		internal void ExportLog4XConfiguration(XmlTextWriter writer)
		{
			try
			{
				writer.WriteStartElement("layout");
				// The type is written even when empty, unlike ExportXml, which skips such layouts.
				writer.WriteAttributeString("type", mType.ValueString);

				mParams.ExportLog4XConfiguration(writer);

				writer.WriteEndElement();
			}
			catch(Exception ex)
			{
				throw new System.SystemException("Failed to export log4net configuration for " + mParent.Name, ex);
			}
		}
		#endregion

		#region Properties

		internal Adapter Adapter{get{return mAdapter;}}
		internal IServiceBase Parent{get{return mParent;}}

		/// <summary>Gets the property for the type of layout</summary>
		/// <value>A StringProperty object</value>
		public StringProperty Type{get{return mType;}}
		/// <summary>Gets the list of parameters</summary>
		/// <value>The collection of parameters</value>
		public ParameterCollection Parameters{get{return mParams;}}
		#endregion

		#region Some internal methods

		internal void SetType(string Value)
		{
			mType = new StringProperty(mParent, "Type", Value);
		}

		protected internal virtual object Clone(IServiceBase Parent)
		{
			return new Layout(this, Parent);
		}
		#endregion
		#region IValidate Members

		/// <summary>Validates the configuration</summary>
		/// <returns>A ValidationItemCollection</returns>
		public ValidationItemCollection Validate()
		{
			// Items are cleared on each call, so results reflect only the current type.
			mErr.Clear();

			// Only an empty raw type is an error; any other value is accepted.
			if(mType.RawValue == "") mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mType.GetType().ToString(), ValidationItemType.Error, "Type information is missing."));

			return mErr;
		}

		/// <summary>If true the configuration is valid</summary>
		/// <value>[bool]</value>
		public bool Valid{get{return mErr.ErrorCount == 0;}}

		/// <summary>The validation errors</summary>
		/// <value>A ValidationItemCollection</value>
		public ValidationItemCollection ValidationErrors{get{return mErr;}}		
		#endregion
	}
}
