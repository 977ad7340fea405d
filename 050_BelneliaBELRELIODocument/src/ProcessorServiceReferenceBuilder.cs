/*
 * Collects the settings for one link between a processor and a service before a
 * ProcessorServiceReference is built from them. CreateProcessServiceReference passes this builder
 * to that constructor, which reads every value once, so later changes to the builder do not reach
 * references already created.
 */
using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
#pragma warning disable 1591
	public class ProcessorServiceReferenceBuilder : IProcessorServiceReferenceBuilder
	{
		public ProcessorServiceReferenceBuilder( ProcessorDefinitionBuilder builder,
			int serviceDefinitionID )
		{
			this.builder = builder;
			this.serviceDefinitionID = serviceDefinitionID;
		}

		public IProcessorServiceReference CreateProcessServiceReference(
			IProcessorDefinition processDefinition )
		{
			// The definition must be the concrete ProcessorDefinition class; any other
			// implementation of the interface fails this cast.
			return new ProcessorServiceReference( this,
				( ProcessorDefinition )processDefinition );
		}

		public string InputTransformAssemblyName
		{
			get
			{
				return inputTransformAssemblyName;
			}
			set
			{
				inputTransformAssemblyName = value;
			}
		}

		public string InputTransformClassName
		{
			get
			{
				return inputTransformClassName;
			}
			set
			{
				inputTransformClassName = value;
			}
		}

		public string InputXslt
		{
			get
			{
				return inputXslt;
			}
			set
			{
				// The XSLT is stored trimmed, so whitespace-only text becomes empty, and
				// TransformDocument then treats it as having no XSLT and returns the document
				// unchanged.
				inputXslt = value.Trim();
			}
		}

		public string OutputTransformAssemblyName
		{
			get
			{
				return outputTransformAssemblyName;
			}
			set
			{
				outputTransformAssemblyName = value;
			}
		}

		public string OutputTransformClassName
		{
			get
			{
				return outputTransformClassName;
			}
			set
			{
				outputTransformClassName = value;
			}
		}

		public string OutputXslt
		{
			get
			{
				return outputXslt;
			}
			set
			{
				outputXslt = value.Trim();
			}
		}

		public IProcessorAttributesBuilder ProcessorAttributesBuilder
		{
			get
			{
				// The attributes builder is created on first read and kept, and it receives the
				// owning ProcessorDefinitionBuilder.
				if ( processAttributesBuilder == null )
				{
					processAttributesBuilder = new ProcessorAttributesBuilder( builder );
				}

				return processAttributesBuilder;
			}
		}

		public IServiceDefinition ServiceDefinition
		{
			get
			{
				return ( IServiceDefinition )( object )( ( TimespanElementBuilder )
					builder ).QueryProcessor.Find(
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

		private readonly int serviceDefinitionID;
		private readonly ProcessorDefinitionBuilder builder;

		/// <summary>
		/// Every field defaults to an empty string, so an unset class name makes LoadTransform fall
		/// back to DocumentTransform.
		/// </summary>
		private string inputTransformAssemblyName = string.Empty;
		private string inputTransformClassName = string.Empty;
		private string inputXslt = string.Empty;
		private string outputTransformAssemblyName = string.Empty;
		private string outputTransformClassName = string.Empty;
		private string outputXslt = string.Empty;
		private IProcessorAttributesBuilder processAttributesBuilder = null;
	}
#pragma warning restore 1591
}
