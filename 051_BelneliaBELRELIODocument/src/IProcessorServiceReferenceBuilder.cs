/*
 * Editable form of a processor service reference, as returned by the processor definition
 * builder's add and modify methods; the service ID and definition are read-only, while transform
 * names, XSLT and attributes can be changed.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	public interface IProcessorServiceReferenceBuilder
	{
        int ServiceDefinitionID
        {
            get;
        }

        IServiceDefinition ServiceDefinition
        {
            get;
        }

        string InputTransformAssemblyName
        {
            get;
            set;
        }

        string InputTransformClassName
        {
            get;
            set;
        }

        string InputXslt
        {
            get;
            set;
        }

        string OutputTransformAssemblyName
        {
            get;
            set;
        }

        string OutputTransformClassName
        {
            get;
            set;
        }

        string OutputXslt
        {
            get;
            set;
        }

        IProcessorAttributesBuilder ProcessorAttributesBuilder
        {
            get;
        }

        /// <summary>
        /// Takes the owning processor definition, so the finished reference is built against the
        /// definition it belongs to.
        /// </summary>
        IProcessorServiceReference CreateProcessServiceReference(
            IProcessorDefinition processDefinition);
	}
}
