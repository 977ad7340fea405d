using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Fields of a prompt: label to answer. A prompt hook adds the labels it asks for; the answers come back under the same labels.
	/// </summary>
	public class CxvPromptResult
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public Dictionary<string, string> Values
		{
			get { return values; }
		}
	}
}
