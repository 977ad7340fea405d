/*
 * Holds one processor's link to a service definition, together with the settings for transforming
 * documents on the way in and on the way out. The main constructor copies its values from a
 * ProcessorServiceReferenceBuilder and builds ProcessorAttributes from the builder's attribute
 * metadata. TransformDocument picks the input or the output side. On first use it loads that
 * side's IDocumentTransform through LoadTransform and caches it, then applies it with the matching
 * XSLT. ServiceDefinition resolves the stored ID through the owning definition's query processor
 * on every read.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
#pragma warning disable 1591
	/// <summary>
	/// The class is serializable, but the two cached transforms are marked NonSerialized, so a
	/// deserialized instance starts with none and reloads them on its next TransformDocument call.
	/// </summary>
	[Serializable]
	public class ProcessorServiceReference : IProcessorServiceReference
	{
		public ProcessorServiceReference( ProcessorServiceReferenceBuilder builder,
			ProcessorDefinition processorDefinition )
		{
			this.processorDefinition = processorDefinition;

			this.serviceDefinitionID = builder.ServiceDefinitionID;
			this.inputTransformAssemblyName = builder.InputTransformAssemblyName;
			this.inputTransformClassName = builder.InputTransformClassName;
			this.inputXslt = builder.InputXslt;
			this.outputTransformAssemblyName = builder.OutputTransformAssemblyName;
			this.outputTransformClassName = builder.OutputTransformClassName;
			this.outputXslt = builder.OutputXslt;

			// Reading ProcessorAttributesBuilder creates that builder on demand, so this line
			// works even when no attributes were configured.
			this.attributesMetaData =
				builder.ProcessorAttributesBuilder.AttributeMetaData;

			this.processorAttributes = new ProcessorAttributes(
				this.processorDefinition, this.attributesMetaData );
		}

		/// <summary>
		/// This copies field by field, and the copy shares the same definition and attributes
		/// objects as the source. The cached transforms are not copied, so the copy loads its own
		/// on first use.
		/// </summary>
		public ProcessorServiceReference( ProcessorServiceReference source )
		{
			this.processorDefinition = source.processorDefinition;
			this.serviceDefinitionID = source.serviceDefinitionID;
			this.inputTransformAssemblyName = source.inputTransformAssemblyName;
			this.inputTransformClassName = source.inputTransformClassName;
			this.inputXslt = source.inputXslt;
			this.outputTransformAssemblyName = source.outputTransformAssemblyName;
			this.outputTransformClassName = source.outputTransformClassName;
			this.outputXslt = source.outputXslt;
			this.attributesMetaData = source.attributesMetaData;
			this.processorAttributes = source.processorAttributes;
		}

		public ProcessorServiceReference Clone()
		{
			return new ProcessorServiceReference( this );
		}

		public string InputTransformAssemblyName
		{
			get
			{
				return inputTransformAssemblyName;
			}
		}

		public string InputTransformClassName
		{
			get
			{
				return inputTransformClassName;
			}
		}

		public string InputXslt
		{
			get
			{
				return inputXslt;
			}
		}

		public string OutputTransformAssemblyName
		{
			get
			{
				return outputTransformAssemblyName;
			}
		}

		public string OutputTransformClassName
		{
			get
			{
				return outputTransformClassName;
			}
		}

		public string OutputXslt
		{
			get
			{
				return outputXslt;
			}
		}

		public IProcessorAttributes ProcessorAttributes
		{
			get
			{
				return processorAttributes;
			}
		}

		public IServiceDefinition ServiceDefinition
		{
			get
			{
				// The result is not cached: each read casts the owning definition to
				// TimespanElement and asks its QueryProcessor to find the service by ID.
				return ( IServiceDefinition )( object )( ( TimespanElement )
					processorDefinition ).QueryProcessor.Find(
					typeof( IServiceDefinition ), serviceDefinitionID );
			}
		}

		public int ServiceDefinitionID
		{
			get
			{
				return this.serviceDefinitionID;
			}
		}

		/// <summary>
		/// For example, useInputTransform true with an empty InputXslt still loads the input
		/// transform, then returns document unchanged because the XSLT is empty. With a non-empty
		/// XSLT, the result of the cached transform's TransformDocument is returned.
		/// </summary>
		public string TransformDocument( bool useInputTransform, string document )
		{
			IDocumentTransform transform = null;
			string xslt = null;

			if ( useInputTransform )
			{
				xslt = inputXslt;

				// Each side loads lazily. If LoadTransform throws, the exception leaves this call
				// and the cache stays empty, so the next call tries the load again.
				if ( inputTransform == null )
				{
					inputTransform = LoadTransform( inputTransformAssemblyName,
						inputTransformClassName );
				}

				transform = inputTransform;
			}
			else
			{
				xslt = outputXslt;

				if ( outputTransform == null )
				{
					outputTransform = LoadTransform( outputTransformAssemblyName,
						outputTransformClassName );
				}

				transform = outputTransform;
			}

			if ( ( ! ( string.IsNullOrEmpty( xslt ) ) ) && transform != null )
			{
				return transform.TransformDocument( document, xslt );
			}
			else
			{
				return document;
			}
		}

		/// <summary>
		/// An empty class name selects the built-in DocumentTransform. Otherwise the type is looked
		/// up by name in the named assembly, or in the assembly of this object's runtime type when
		/// no assembly name is given, and is then created with Activator.CreateInstance. Each
		/// failure checked here is logged at Error level and thrown as InvalidOperationException.
		/// </summary>
		private IDocumentTransform LoadTransform( string assemblyName, string className )
		{
			Assembly assembly = null;
			Type type = null;
			IDocumentTransform transform = null;

			if ( ! ( string.IsNullOrEmpty( className ) ) )
			{
				if ( ! ( string.IsNullOrEmpty( assemblyName ) ) )
				{
					assembly = AssemblyLoader.Load( assemblyName );
				}
				else
				{
					assembly = this.GetType().Assembly;
				}

				if ( assembly != null )
				{
					if ( ! ( string.IsNullOrEmpty( className ) ) )
					{
						type = assembly.GetType( className );

						if ( type != null )
						{
							object obj = Activator.CreateInstance( type );

							if ( obj != null )
							{
								// A type that exists but does not implement IDocumentTransform is
								// rejected here rather than being cast.
								if ( obj is IDocumentTransform )
								{
									transform = ( IDocumentTransform )obj;
								}
								else
								{
									throw LogHelper.Throwing( logger, Level.Error,
										"ProcessorServiceReference", "LoadTransform",
										new InvalidOperationException( string.Format(
										"Created Type '{0}' does not support the 'IDocumentTransform' interface.",
										type.FullName ) ) );
								}
							}
							else
							{
								throw LogHelper.Throwing( logger, Level.Error,
									"ProcessorServiceReference", "LoadTransform",
									new InvalidOperationException( string.Format(
									"Activator.CreateInstance( {0} ) did not create an instance of an object.",
									type.FullName ) ) );
							}
						}
						else
						{
							throw LogHelper.Throwing( logger, Level.Error,
								"ProcessorServiceReference", "LoadTransform",
								new InvalidOperationException( string.Format(
								"Type for ClassName '{0}' not found.", className ) ) );
						}
					}
					else
					{
						throw LogHelper.Throwing( logger, Level.Error,
							"ProcessorServiceReference", "LoadTransform",
							new InvalidOperationException(
							string.Format( "Missing ClassName" ) ) );
					}
				}
				else
				{
					throw LogHelper.Throwing( logger, Level.Error,
						"ProcessorServiceReference", "LoadTransform",
						new InvalidOperationException(
						string.Format( "Assembly not loaded for AssemblyName: '{0}'.",
						assemblyName ) ) );
				}
			}
			else
			{
				transform = new DocumentTransform();
			}

			return transform;
		}

		static private readonly ILog logger =
			LogManager.GetLogger( typeof( ProcessorServiceReference ) );

		private readonly ProcessorDefinition processorDefinition;
		private readonly int serviceDefinitionID;
		private readonly string inputTransformAssemblyName;
		private readonly string inputTransformClassName;
		private readonly string inputXslt;
		private readonly string outputTransformAssemblyName;
		private readonly string outputTransformClassName;
		private readonly string outputXslt;
		private readonly string attributesMetaData;

		[NonSerialized]
		private IDocumentTransform inputTransform = null;
		[NonSerialized]
		private IDocumentTransform outputTransform = null;
		/// <summary>
		/// Unlike the two transforms, this field is not marked NonSerialized, so it is serialized
		/// with the instance.
		/// </summary>
		private IProcessorAttributes processorAttributes = null;
	}
#pragma warning restore 1591
}
