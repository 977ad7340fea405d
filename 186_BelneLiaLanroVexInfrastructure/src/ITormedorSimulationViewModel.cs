/*
 * Initialised from a load string and a document; Load and Unload take an untyped view, and Save
 * and Messages return strings.
 */
using System;

namespace BelneLia.LanroVex.Infrastructure
{
	public interface ITormedorSimulationViewModel
	{
		void Initialize(string strLoad, ITormedorDocument document);

		void Load(Object view);

		void Unload(Object view);

		void Clear();

		string Save();

		string Messages();

		void OnSimStopped();

		void OnStopPending();

		void WriteLine(string text);
	}
}
