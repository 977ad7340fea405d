namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using log4net;

	/// <summary>
	/// This class is derived from the RepositoryAdapterBase class. 
	/// RepositoryAdapterBase class provides common functions on
	/// IRepositoryAdapter Interfaces.
	/// RepositoryAdapterTibco provides xml data store wrappers on IRepositoryAdapter Interface.
	/// It is used to store/retrieve repositories in xml data source.
	/// </summary>
	public class RepositoryAdapterTibco
		: RepositoryAdapterBase
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RepositoryAdapterTibco));

		/// <summary>
		/// Path for the xml file
		/// </summary>
		private readonly String filePath;
		///<summary>
		/// This wrapper boolean can return true or false and states whether to use the tibco or not
		///</summary>
		protected bool useSimulator;
		/// <summary> The topic name upto which we should attach the schema topic name for publishing
		///</summary>
		protected string topic;


		/// <summary>  Constructor reads the component spec and initializes the base class variables and objects
		/// Constructor wil read a XML file from the path specified in xmlFilePath variable of the ComponentSpecification.
		/// </summary>
		/// <param name="componentSvcs">object of type IComponentSerives that provide services for RepositoryAdapterTibco</param>
		/// <param name="componentSpec">object of type IComponentSpecification that provide component Specification information</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when creation and initialization of file path fails</exception>
		/// <exception cref="ArgumentException">xml data file specified in ComponentSpecification does not exist</exception>
		public RepositoryAdapterTibco(IComponentServices componentSvcs, IComponentSpecification componentSpec)
			: base(componentSvcs, componentSpec)
		{
			filePath = componentSpec.ConfigurationSource;
			
			// A missing configuration source fails here, before any file access.
			if(filePath==null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("filePath"));
			if(File.Exists(filePath) == true)
			{
				// Made absolute only after the existence check, so a relative path is resolved
				// against the current directory at construction.
				filePath = Path.GetFullPath(filePath);
				//Read Flags for different LP services
				LoadConfigInfo();
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendFormat("RepositoryXmlAdapter: Xml Data File '{0}' does not exist.", filePath);
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException(stringBuilder.ToString()));
			}
		}

		/// <summary>  We read the config params in a separate method because the constructor has other stuff to do 
		/// that wants to perform first depending on the base class's implementation being used
		/// </summary>
		private void LoadConfigInfo()
		{
			XmlTextReader reader = new XmlTextReader(filePath);
			// With no resolver, external entities and DTDs in the configuration file are not
			// fetched.
			reader.XmlResolver = null;

			try
			{
				while(reader.Read())
				{
					if(reader.NodeType == XmlNodeType.Element )
					{
						switch(reader.LocalName)
						{
							case "simulation":
							{
								//This check for the useSimulator flag to determine if we have to use the Simulator or the actual Tibco Server
								useSimulator = bool.Parse(reader.ReadString());
								break;
							}
							case "topic":
							{
								//This is the topic Naem for the root of the topic tree
								//Any schema for the cache will be published into this topic with the appropiate full name of cache
								topic = reader.ReadString();
								break;
							}
							default:
								break;
						}
					}
					// Reading stops at the end of tibco_config, so elements after it are ignored;
					// without that element the whole file is read.
					if (	reader.LocalName == "tibco_config" &&
						reader.NodeType == XmlNodeType.EndElement)
						break;
				}
			}
			finally
			{
				reader.Close();
			}
		}


		/// <summary>Find the repository items in the queried repository for each of the queries and set the values in repository.</summary>
		///	<param name="query">Query used for each repository to filter repository items.</param>
		///	<param name="repositorySource">Repository that acts as the source of the data.</param>
		///	<param name="repositoryTarget">Repository that acts as the target of the data.</param>
		/// <exception cref="System.NotImplementedException">Not yet implemented, needs LP Inference.</exception>
		public override void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// This adapter only reads configuration; both Fill and Update always throw.
			throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Fill", new NotImplementedException("Fill"));
		}

		///<summary> Update the value for the model using LP Inference. </summary>
		/// <returns>bool; Update succeed or failed.</returns>
		/// <exception cref="System.NotImplementedException">Not yet implemented.</exception>
		public override bool Update(IRepository[] repository)
		{
			// The exception message says "Fill" even though this is Update.
			throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Fill", new NotImplementedException("Fill"));
		}
	}
}
