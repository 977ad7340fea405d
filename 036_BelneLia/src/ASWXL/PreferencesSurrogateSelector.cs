/*
 * Supplies no serialization surrogates. GetSurrogate returns null and a null selector for every
 * type, so default handling applies. ChainSelector only stores the selector that GetNextSelector
 * returns.
 */
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace BelneLia.ASWXL
{
	internal class PreferencesSurrogateSelector : ISurrogateSelector
	{
		private ISurrogateSelector _nextSelector;

		public ISurrogateSelector GetNextSelector()
		{
			return _nextSelector;
		}

		public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
		{
			selector = null;
			return null;
		}
		public void ChainSelector(ISurrogateSelector selector)
		{
			_nextSelector = selector;
		}
	}
}
