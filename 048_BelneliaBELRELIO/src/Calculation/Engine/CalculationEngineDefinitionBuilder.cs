#pragma warning disable 0184, 0435, 0436
using System;
using System.Data;
using log4net;
using log4net.Config;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using System.Reflection;
using System.Runtime.Remoting;

namespace Belnelia.BELRELIO.Calculation.Engine
{
	/// <summary>
	/// This is used when an object is created. What is created is an actual builder object.
	/// After the Builder is created, the user should initialize the variables and put it
	/// through validation. The builder will also be used for loading a collection of
	/// actual objects from secondary storage.
	/// </summary>
	public class CalculationEngineDefinitionBuilder : DescribedTimespanElementBuilder, ICalculationEngineDefinitionBuilder
	{
		/// <summary>
		/// Logger used only to record the NotImplementedException thrown by CreateDataTable before
		/// it propagates.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger( typeof(CalculationEngineDefinitionBuilder) );

		/// <summary>
		/// Both names start empty rather than null, so a freshly constructed builder reads back
		/// empty strings until they are set or copied.
		/// </summary>
		private string	assemblyName = string.Empty;
		private string	className = string.Empty;


		//---------------------------------------------------------------------
		// P u b l i c   C O N S T R U C T O R S


		/// <summary>
		/// Constructor formerly known as a constructor.
		/// </summary>
		/// <param name="repository">The repository for Business Entity Definitions.</param>
		public CalculationEngineDefinitionBuilder( IRepository repository ) : base( repository )
		{
			// This builder has no members to initialize.
		}

		/// <summary>
		/// Clone constructor.
		/// </summary>
		/// <param name="source">The builder to clone from.</param>
		public CalculationEngineDefinitionBuilder( CalculationEngineDefinitionBuilder source ) : base( source )
		{
			// Reads through the public properties, so the clone takes whatever the source holds at
			// this moment, not the values it was built with.
			assemblyName = source.AssemblyName;
			className = source.ClassName;
		}

		//---------------------------------------------------------------------
		// P u b l i c   M E T H O D S


		/// <summary>
		/// Copies the property values of the passed object to this object. Note that identity is not copied.
		/// The object given to this method is guaranteed to be the native type to the repository.
		/// </summary>
		/// <param name="initialState">The object to copy property values from.</param>
		override public void	Copy( IIdentity initialState )
		{
			// The base copy runs first; the cast below throws InvalidCastException if the argument
			// is not an ICalculationEngineDefinition.
			base.Copy( initialState );

			ICalculationEngineDefinition entityDefinition = (ICalculationEngineDefinition)initialState;
			assemblyName = entityDefinition.AssemblyName;
			className = entityDefinition.ClassName;
		}

		//---------------------------------------------------------------------
		// P r o p e r t i e s


		/// <summary>
		/// The type of objects to be created by this story builder.
		/// </summary>
		override public Type	CreatedType
		{
			get
			{
				return typeof( ICalculationEngineDefinition );
			}
		}

		/// <summary>
		/// Clears all built so far properties and prepares the object for new building.
		/// </summary>
		override public void	ClearTimedData()
		{
			// Resets to empty strings, matching the constructor's starting state, so a reused
			// builder does not carry names over.
			base.ClearTimedData();
			assemblyName = string.Empty;
			className = string.Empty;
		}

		/// <summary>
		/// Creates a new builder object of the same type as this object, copies property
		/// values to it, and returns the new object.
		/// </summary>
		override public ITimespanElementBuilder		Clone()
		{
			return new CalculationEngineDefinitionBuilder( this );
		}

		/// <summary>
		/// Gets the schema for items of this repository and adds it to the
		/// dataset.
		/// </summary>
		/// <param name="dataTable">The DataSet object</param>
		/// <param name="query">The query defining the result set, null defines the entire history</param>
		override public void	CreateDataTable( DataTable dataTable, IQuery query )
		{
			// Only the full-history form (null query) is built; any query is rejected with
			// NotImplementedException.
			if ( query == null )
			{
				base.CreateDataTable( dataTable, query );
				DataColumn assemblyColumn = new DataColumn( Constants.AssemblyName, typeof( string ) );
				DataColumn namespaceColumn = new DataColumn( Constants.Namespace, typeof( string ) );
				DataColumn classNameColumn = new DataColumn( Constants.ClassName, typeof( string ) );
				DataColumn interfaceColumn = new DataColumn( Constants.InterfaceName, typeof( string ) );
				// Only the assembly and class name columns are added to the table; the namespace
				// and interface columns are created but never added.
				dataTable.Columns.Add( assemblyColumn );
				dataTable.Columns.Add( classNameColumn );
			}
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable", new NotImplementedException( "CreateDataSet does not support Querys yet. Pass a 'null' for the query argument." ) );
		}

		/// <summary>
		/// Create an eintity definition object from this builder.
		/// </summary>
		public ICalculationEngineDefinition	CreateCalculationEngineDefinition()
		{
			return (ICalculationEngineDefinition)Create();
		}

		/// <summary>
		/// Create an element from an existing timespan repository element and a builder.
		/// This is the advanced method of creating items using already initialized
		/// elements.
		/// </summary>
		/// <param name="timespan">The Timespan property</param>
		/// <param name="builder">A builder object.</param>
		override public ITimespanElement	CreateElement( Timespan timespan, ITimespanElementBuilder builder )
		{
			return new CalculationEngineDefinition( timespan, (ICalculationEngineDefinitionBuilder)builder );
		}

		/// <summary>
		/// Adjusts the begin time of a timespan if possible.
		/// </summary>
		/// <param name="beginTime">The </param>
		/// <returns>The new Begin Time if the timepsan is to be adjusted or the same time passed.</returns>
		override public DateTime	AdjustTimeBegin( DateTime beginTime )
		{
			// Every definition gets the same fixed begin time whatever is passed in, so all
			// definitions share one lifetime start.
			return new DateTime( 1970, 1, 2 );
		}

		override public DateTime	AdjustTimeEnd( DateTime endTime )
		{
			// A zero-length span (end equal to begin) is kept as is; any other end is widened to
			// DateTime.MaxValue, leaving the definition open-ended.
			if ( endTime == TimeBegin )
				return endTime;
			return DateTime.MaxValue;
		}

		/// <summary>
		/// Override validate the item time calling when the timespan is modified. 
		/// </summary>
		/// <param name="item">The item associated with the associate link first retreived during the call to ValidateAssociateLinks.</param>
		/// <param name="modifytime">Out that is set to the time to modify the timespan</param>
		override protected DateTime	ValidateItemTime( ITimespanElement item, DateTime modifyTime )
		{
			// When a related item exists, its lifetime begin takes precedence over the requested
			// modify time.
			if ( item != null )
				return item.LifetimeBegin;
			else
				return modifyTime;
		}

		public string AssemblyName { get { return assemblyName; } set { assemblyName = value; } }
		public string ClassName { get { return className; } set { className = value; } }
	}
}
