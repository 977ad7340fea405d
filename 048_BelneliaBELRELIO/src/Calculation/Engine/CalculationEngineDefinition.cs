/*
 * Describes an external calculation engine by the name of the assembly that holds it and the class
 * to create from it, and loads that class lazily to hand it out as an ICalculationEngineBrowser.
 * The two names are fixed when the object is built from its builder or restored by serialization,
 * and they are the only state GetObjectData writes and the deserialization constructor reads back.
 * The loaded instance is not serialized, so after a round trip it is created again on the next
 * read of EngineBrowser. Comparison and DataRow filling expose the same two names next to the
 * fields the base class handles.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Reflection;

using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;


namespace Belnelia.BELRELIO.Calculation.Engine
{
	[Serializable()]
	public class CalculationEngineDefinition : DescribedTimespanElement, ICalculationEngineDefinition
	{	
		internal CalculationEngineDefinition( Timespan timespan, ICalculationEngineDefinitionBuilder builder) :
			base(timespan, builder, builder)
		{
			// The name is lowercased and trimmed only for the tests below; assemblyName keeps the
			// builder's original text.
			string asmName = builder.AssemblyName.ToLower().Trim();
			// Names in the product's own assembly family are completed so they bind to the exact
			// build this code runs from; any other name is stored unchanged.
			if(asmName.StartsWith("belnelia.belrelio")) //Own product assembly: add version and public key token when missing
			{
				// Because asmName is lowercased, a Version part written in any case counts as
				// present, and the name is then kept as given.
				if(asmName.IndexOf("version=")>0)
				{
					assemblyName = builder.AssemblyName;
					className = builder.ClassName;
				}
				else
				{
					// Version and token come from the assembly that defines this object's runtime
					// type, and each token byte is written as two lowercase hex digits, so bytes
					// 0x0A and 0xFF give "0aff".
					System.Version	currentVersion = this.GetType().Assembly.GetName().Version ;
					byte[]			token = this.GetType().Assembly.GetName().GetPublicKeyToken();
					string			publicKeyToken = "";
					foreach(byte tk in token)
					{
						publicKeyToken += string.Format("{0}", tk.ToString("x2"));
					}					

					// The result is a fully qualified name of the form "Name, Version=a.b.c.d,
					// Culture=neutral, PublicKeyToken=..."; Culture is always written as neutral.
					assemblyName = string.Format("{0}, Version={1}, Culture=neutral, PublicKeyToken={2}", builder.AssemblyName, currentVersion, publicKeyToken);
					className = builder.ClassName;
				}
			}
			else
			{
				assemblyName = builder.AssemblyName;
				className = builder.ClassName;
			}
		}
		
		/// <summary>
		/// Restores only the two names; assemblyInstance stays null, so the engine is loaded again
		/// when EngineBrowser is next read.
		/// </summary>
		protected CalculationEngineDefinition( SerializationInfo info, StreamingContext context ) :
			base( info, context )
		{
			assemblyName = (string)info.GetValue(Constants.AssemblyName, typeof(string));
			className = (string)info.GetValue(Constants.ClassName, typeof(string));
		}

		#region ISerializable Members

		/// <summary>
		/// Writes the two names under the same Constants keys the deserialization constructor
		/// reads, so a key change must be made in both places.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)] 
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			
			info.AddValue( Constants.AssemblyName, assemblyName );
			info.AddValue( Constants.ClassName, className );			
		}

		#endregion
        
		protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

			// sed stays null when the compared item is missing or is not an engine definition, and
			// both comparisons then use a null target value.
			ICalculationEngineDefinition sed = null;
			if(crBuilder.ComparedItem.Item == null || crBuilder.ComparedItem.Item is ICalculationEngineDefinition)
			{
				sed = (ICalculationEngineDefinition)crBuilder.ComparedItem.Item;
			}

			object	targetValue = null;
			if(sed != null)
				targetValue = sed.AssemblyName;
			ComparePropertyValue( crBuilder, null, "AssemblyName", this.AssemblyName, targetValue, baseItemIsNew, reportOnlyDifferences );
			if(sed != null)
				targetValue = sed.ClassName;
			ComparePropertyValue( crBuilder, null, "ClassName", this.ClassName, targetValue, baseItemIsNew, reportOnlyDifferences );			
		}		

        public override void FillDataRow( DataRow dataRow )
        {
            base.FillDataRow (dataRow);
			
			// Each value is written only when the table has that column, so a table without either
			// column is filled without error.
			if(dataRow.Table.Columns.Contains(Constants.AssemblyName))
				dataRow[Constants.AssemblyName] = this.assemblyName;
			if(dataRow.Table.Columns.Contains(Constants.ClassName))
				dataRow[Constants.ClassName] = this.className;
        }

		public	override	bool		ValidateElement( IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			return base.ValidateElement (queryProcessor, identifierFactory, listener);
		}
        
		#region ICalculationEngineDefinition Members

		public	string				AssemblyName
		{
			get
			{
				return this.assemblyName;
			}
		}

		public	string				ClassName
		{
			get
			{
				return this.className;
			}
		}	
		#endregion

        #region Engine Browser

        /// <summary>
        /// The engine is created on first access and reused afterwards. A browser instance is
        /// probed with GetNodes(null) on every read, so a broken engine fails here with the
        /// definition's name in the message; an instance that does not implement
        /// ICalculationEngineBrowser gets InvalidCastException instead.
        /// </summary>
        public	ICalculationEngineBrowser		EngineBrowser
		{
			get
			{
                if(!this.isAssemblyLoaded)
                    this.loadAssembly();

                if( this.isAssemblyLoaded)
                {
                    ICalculationEngineBrowser	adapterBrowser = assemblyInstance as ICalculationEngineBrowser;
                    if(adapterBrowser != null)
                    {
                        try
                        {
                            adapterBrowser.GetNodes(null);	//This is purposely done to trigger the exception (if any) for clients trying to access this property
                        }
						catch(Exception ex)
						{
							throw new System.ApplicationException(string.Format("Failed to get calculation engine \"{0}\". {1}" ,base.Name, ex.Message) );
						}
                    }
                }

                if(this.assemblyInstance is ICalculationEngineBrowser)
					return (ICalculationEngineBrowser)this.assemblyInstance;
				else
					throw new InvalidCastException("The Engine does not support the ICalculationAdapterBrowser interface.");
			}
		}

        private bool    isAssemblyLoaded
        {
            get
            {
                return (this.assemblyInstance != null);
            }
        }


        /// <summary>
        /// Any load or creation error is wrapped in ApplicationException with the original kept as
        /// the inner exception. Assembly.CreateInstance returns null when the class is not found,
        /// and the second check turns that into its own ApplicationException, so a normal return
        /// means assemblyInstance is set.
        /// </summary>
        private void    loadAssembly()
        {
            Assembly    asm = null;
            
            try
            {
                asm = AssemblyLoader.Load(this.assemblyName);
                assemblyInstance = asm.CreateInstance(this.className);
            }
            catch(Exception ex)
            {
                throw new ApplicationException(string.Format("External Engine '{0}' is not available. There was an exception caught while trying to load the engine adapter. Make sure the AssemblyName contains the Version and PublicKeyToken if the DLL is in the GAC.", base.Name),ex);
            }

            if(!this.isAssemblyLoaded)
            {
                throw new ApplicationException(string.Format("External Engine '{0}' is not available. The instance of the external engine adapter could not be created. Make sure the AssemblyName contains the Version and PublicKeyToken if the DLL is in the GAC.", base.Name));
            }
        }
      #endregion
  
        #region Declarations

        static private readonly log4net.ILog   diagnosticLog = log4net.LogManager.GetLogger(typeof(CalculationEngineDefinition));

		private readonly	string		assemblyName;
		private readonly	string		className;

        /// <summary>
        /// Null until loadAssembly succeeds; isAssemblyLoaded is defined by this field alone.
        /// </summary>
        private             object      assemblyInstance = null;
        #endregion
    }
}
