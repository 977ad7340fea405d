/*
 * Per-service settings a processor definition holds: for input and for output, a transform
 * assembly name, class name and XSLT text, plus processor attributes and the referenced service as
 * both ID and definition.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	public interface IProcessorServiceReference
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
        }

        string InputTransformClassName
        {
            get;
        }

        string InputXslt
        {
            get;
        }

        string OutputTransformAssemblyName
        {
            get;
        }

        string OutputTransformClassName
        {
            get;
        }

        string OutputXslt
        {
            get;
        }

        IProcessorAttributes ProcessorAttributes
        {
            get;
        }

        /// <summary>
        /// The flag chooses whether the input or the output transform settings apply to the given
        /// document string.
        /// </summary>
        string TransformDocument(bool useInputTransform, string document);
	}
}
