/*
 * Manages the local logging setup as two collections, appender services and logger services, and
 * converts it between the product's own XML and log4net configuration XML. Importing either format
 * creates a service per element, adds it to its collection and then rebuilds the logger hierarchy.
 * Exporting writes appenders before loggers inside one wrapper element. A LoggingConfiguration
 * custom-data property, set through Log4X, takes precedence: ExportXml writes it instead of the
 * collections, and CheckIntegrity then skips template seeding. Validation merges the results of
 * both collections into this service's own list.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Security.Principal;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class LocalLogMgr : LogMgrService
    {
        #region Nested elements
        /// <summary>
        /// Levels run from most verbose to fully silent; declaration order gives ALL the value 0
        /// and OFF the value 6.
        /// </summary>
        protected internal enum Level
        {
            ALL,
            DEBUG,
            INFO,
            WARN,
            ERROR,
            FATAL,
            OFF,
        }

        /// <summary>
        /// Element and attribute names used in log4net configuration XML, kept apart from the
        /// product's own element names declared below.
        /// </summary>
        internal struct log4net
        {
            internal const string ROOT = "root";
            internal const string DEFAULTLEVEL = "DEBUG";
            internal const string LOG4NET = "log4net";
            internal const string LOGGER = "logger";
            internal const string LEVEL = "level";
            internal const string APPENDERREF = "appender-ref";
            internal const string APPENDER = "appender";
            internal const string PARAM = "param";
            internal const string LAYOUT = "layout";
            internal const string NAME = "name";
            internal const string ADDITIVITY = "additivity";
            internal const string REF = "ref";
            internal const string VALUE = "value";
            internal const string TYPE = "type";
        }
        #endregion

        #region Declarations
        protected LoggerServiceCollection mLoggerServices;
        protected AppenderServiceCollection mAppenderServices;
        /// <summary>
        /// Element names of the product's own XML format; APPENDERREF and APPENDERREFS are also
        /// used by AppenderRefCollection when reading and writing references.
        /// </summary>
        internal const string ADDITIVITY = "Additivity";
        internal const string LEVEL = "Level";
        internal const string APPENDERREF = "AppenderRef";
        internal const string APPENDERREFS = "AppenderRefs";
        internal const string PARAM = "Parameter";
        internal const string PARAMS = "Parameters";
        internal const string LAYOUT = "Layout";
        internal const string TYPE = "Type";
        #endregion

        #region Constructors
        /// <summary>
        /// Registers the name and description properties and both service collections in the base
        /// lists, then sets the flags so the service can be edited and saved but not copied or
        /// deleted.
        /// </summary>
        public LocalLogMgr( Adapter Adapter ) : base( Adapter )
        {
            mName = new NameProperty( this, "Name", "LocalLogging" );
            mProps.Add( mName );
            mDesc = new StringProperty( this, "Description", "Manages log4net configuration", false );
            mProps.Add( mDesc );
            mLoggerServices = new LoggerServiceCollection( Adapter, this );
            mColls.Add( mLoggerServices );
            mAppenderServices = new AppenderServiceCollection( Adapter, this );
            mColls.Add( mAppenderServices );

            mEdit = true;
            mCopy = false;
            mDel = false;
            mSave = true;
            mVisible = true;
            mEnabled = true;

        }
        #endregion

        #region Private methods
        private void PopulatePropertiesCollection()
        {
        }
        private void PopulateDefaults()
        {
        }
        #endregion

        #region Public 
        public LoggerServiceCollection LoggerServices { get { return this.mLoggerServices; } }
        public AppenderServiceCollection AppenderServices { get { return this.mAppenderServices; } }
        internal void ImportLog4NetConfigXml( XmlTextReader reader )
        {
            LoggerService ls = null;
            AppenderService appndr = null;

            // Scans until the closing log4net tag. Each appender element becomes an
            // AppenderService, and both root and logger elements become a LoggerService, each
            // reading its own subtree from the shared reader.
            while ( reader.Read() )
            {
                if ( reader.NodeType == XmlNodeType.Element ) 
                {
                    switch ( reader.Name )
                    {
                        case "appender":
                            appndr = new AppenderService( this.mAdapter, this );
                            appndr.ImportLog4NetConfigXml( reader );
                            this.mAppenderServices.Add( appndr );
                            break;
                        case "root":
                        case "logger":
                            ls = new LoggerService( this.mAdapter, this );
                            ls.ImportLog4NetConfigXml( reader );
                            this.mLoggerServices.Add( ls );
                            break;
                    }
                }
                else if ( ( reader.NodeType == XmlNodeType.EndElement ) && ( reader.Name == "log4net" ) )
                {
                    break;
                }
            }
            // Runs once after all loggers have been added, so the hierarchy is built from the
            // complete collection.
            this.mLoggerServices.BuildLoggerHierarchy();
        }
        public void ExportLog4XConfiguration( XmlTextWriter writer )
        {
            try
            {
                writer.WriteStartElement( "log4net" );
                // Appenders are written first, then loggers, all inside the single log4net
                // element.
                this.mAppenderServices.ExportLog4XConfiguration( writer );
                this.mLoggerServices.ExportLog4XConfiguration( writer );

                writer.WriteEndElement(); // log4net
            }
            catch ( Exception e )
            {
                // Any failure is wrapped in a SystemException that names log4net, with the
                // original exception kept as its inner exception.
                throw new SystemException( "Failed to export configuration for log4net", (System.Exception)e );
            }
        }
        internal void ImportXml( XmlReader reader )
        {
            while ( reader.Read() )
            {
                // Empty elements are skipped, so an empty LoggerServices or AppenderServices tag
                // never reaches the collection's import.
                if ( ( ( reader.NodeType == XmlNodeType.Element ) && !reader.IsEmptyElement ) )
                {
                    switch ( reader.Name )
                    {
                        case "LoggerServices":
                            this.mLoggerServices.ImportXml( reader );
                            break;
                        case "AppenderServices":
                            this.mAppenderServices.ImportXml( reader );
                            break;
                    }
                }
                else if ( ( reader.NodeType == XmlNodeType.EndElement ) && ( reader.Name == "LocalLogging" ) )
                {
                    break;
                }
            }
            this.mLoggerServices.BuildLoggerHierarchy();
        }
        internal void ExportXml( XmlTextWriter writer, bool ExportAll )
        {
            try
            {
                // When a LoggingConfiguration property is present, it is written in place of the
                // LocalLogging element and both collections.
                if ( ( ( CustomDataProperty ) mProps[ "LoggingConfiguration" ] ) != null )
                {
                    ( ( CustomDataProperty ) mProps[ "LoggingConfiguration" ] ).WriteElement( writer );
                }
                else
                {
					writer.WriteStartElement( "LocalLogging" );
					WriteAttributes( writer );
					this.mAppenderServices.ExportXml( writer, ExportAll );
					this.mLoggerServices.ExportXml( writer, ExportAll);
					writer.WriteEndElement();		
				}
			}
			catch ( Exception e )
			{
				throw new SystemException( "Failed to export configuration for " + this.mName.ValueString, (System.Exception)e );
			}
		}
		/// <summary>
		/// Write-only; it replaces any existing property of the same name, so repeated sets keep
		/// one entry per name.
		/// </summary>
		internal CustomDataProperty Log4X { set { if ( mProps[ value.Name ] != null ) { mProps.Remove( value.Name ); } mProps.Add( value ); } }

        internal void CheckIntegrity()
        {
            if ( ( CustomDataProperty ) mProps[ "LoggingConfiguration" ] != null )
            {
                return;
            }

            // Seeds default templates only when a collection has none: a rolling-file and an event
            // appender template, and one logger template.
            if ( this.mAppenderServices.Templates.Count == 0 )
            {
                this.mAppenderServices.Templates.Add(AppenderServiceTemplate.CreateRollingFileAppenderTemplate( this.mAdapter ) );
                this.mAppenderServices.Templates.Add(AppenderServiceTemplate.CreateEventAppenderTemplate(this.mAdapter));
            }
            if ( this.mLoggerServices.Templates.Count == 0 )
            {
                this.mLoggerServices.Templates.Add( LoggerServiceTemplate.CreateLoggerTemplate( this.mAdapter ) );
            }
        }
        internal void Clear()
        {
            AppenderServices.Clear();
            LoggerServices.Clear();
        }
        #endregion

        #region override
        /// <summary>
        /// Runs the base checks first, then appends the appender and logger results to the same
        /// error list that is returned.
        /// </summary>
        public override ValidationItemCollection Validate()
        {
            base.Validate();
            mErr.AddRange( mAppenderServices.Validate() );
            mErr.AddRange( mLoggerServices.Validate() );
            return mErr;
        }
        #endregion

    }
}
