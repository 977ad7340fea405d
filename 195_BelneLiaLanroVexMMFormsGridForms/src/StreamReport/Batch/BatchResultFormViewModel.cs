/*
 * Classifies the form's main node path, taken from ExpandDataPath("@main"), as a results summary,
 * a stream or a block, and extracts the stream or block short name from that path.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	public class BatchResultFormViewModel : MMTabPageViewModel
	{
		private const string DotStreamsDot = ".Streams.";
		private const string DotBlocksDot = ".Blocks.";

		private string MainNodePath
		{
			get
			{
				return ExpandDataPath("@main");
			}
		}

		public bool IsCurrentNodeValid
		{
			get
			{
				return UnityContainer != null && TormedorDocumentControl.IsMainNodeExisting(UnityContainer, MainNodePath);
			}
		}

		public BatchResultFormNodeType NodeType
		{
			get
			{
				var nodePath = MainNodePath;
				// The Results Summary test runs first, then the Streams test; any other path
				// counts as a block.
				if (nodePath.Contains(".Results Summary.") || nodePath.EndsWith(".Results Summary"))
				{
					return BatchResultFormNodeType.ResultsSummary;
				}
				if (nodePath.Contains(DotStreamsDot))
				{
					return BatchResultFormNodeType.Stream;
				}
				return BatchResultFormNodeType.Block;
			}
		}

		/// <summary>
		/// For example, "X.Streams.S1.Out" gives "S1"; with no dot after the name, the rest of the
		/// path is returned. Because of the i &gt; 0 test, a marker at position 0 gives null.
		/// </summary>
		public string GetCurrentStreamInShortName()
		{
			if (NodeType == BatchResultFormNodeType.Stream)
			{
				var source = MainNodePath;
				var i = source.IndexOf(DotStreamsDot);
				if (i > 0)
				{
					var substr = source.Substring(i + DotStreamsDot.Length);
					var j = substr.IndexOf('.');
					if (j > 0)
					{
						return substr.Substring(0, j);
					}
					return substr;
				}
			}
			return null;
		}

		public string GetCurrentBlockInShortName()
		{
			if (NodeType == BatchResultFormNodeType.Block)
			{
				var source = MainNodePath;
				// LastIndexOf picks the innermost block, so "a.Blocks.B1.Blocks.B2.Data" gives
				// "B2".
				var i = source.LastIndexOf(DotBlocksDot);
				if (i > 0)
				{
					var substr = source.Substring(i + DotBlocksDot.Length);
					var j = substr.IndexOf('.');
					if (j > 0)
					{
						return substr.Substring(0, j);
					}
					return substr;
				}
			}
			return null;
		}
	}
}
