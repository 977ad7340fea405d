/*
 * Declares per-adapter node rules: constant or uncached attributes, read-only node values, and the
 * PropertyDescriptor objects built for nodes and their attributes.
 */
using System.ComponentModel;

namespace BelneLia.CydaRa.AdapterSdk
{
	public interface ICxsCaseAdapterNodeTraits
	{
		bool IsAttributeConstant(string attribute);
		PropertyDescriptorCollection GetCommonNodeProperties();
		PropertyDescriptor CreateAttributePropertyDescriptor(CxsNode node, string attribute);
		bool IsNodeValueReadOnly(CxsNode node);
		bool ShouldExcludeAttributeFromCache(string attribute);
	} // public interface ICxsCaseAdapterNodeTraits
} // namespace BelneLia.CydaRa.AdapterSdk
