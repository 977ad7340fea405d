using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IComponentInitialize.
	/// </summary>
	public interface IComponentInitialize
	{
		/// <summary>
		/// Activates the Component Tier.
		/// </summary>
		/// <param name="componentSvcs">
		/// <see cref="IComponentServices"/> object representing shared services 
		/// amongst all components in a data ocean.
		/// </param>
		/// <param name="componentSpec">
		///		<see cref="IComponentSpecification"/> providing name and description information of the component.
		///	</param>
		void Setup( IComponentServices componentSvcs, IComponentSpecification componentSpec );

		/// <summary>
		/// Initializes the Component Tier.
		/// </summary>
		/// <returns>
		/// A boolean indicating whether the initalize was successful, or if component should be
		/// excluded from <see cref="IComponentServices.GetComponentList"/></returns>
		bool Initialize();

		/// <summary>
		/// Setup receives these services, so this property is set by then and before Initialize
		/// runs.
		/// </summary>
		IComponentServices ComponentServices
		{
			get;
			set;
		}

		/// <summary>
		/// These defaults apply when the specification does not give its own ID, name or guid.
		/// </summary>
		int DefaultID{ get; }
		string DefaultName{ get; }
		Guid DefaultGuid{ get; }

		/// <summary>
		/// These values mirror the ones on IComponentSpecification given to Setup, which the
		/// component may change during Setup or Initialize.
		/// </summary>
		string ConfigurationPath
		{
			get;
		}
		string ConfigurationSource
		{
			get;
		}
		string ConfigurationAttributes
		{
			get;
		}
		ConfigurationSourceTypeEnum ConfigurationSourceType
		{
			get;
		}
		AdapterBaseTypeEnum AdapterBaseType
		{
			get;
		}
	}
}
