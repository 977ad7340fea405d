/*
 * Lets callers start or stop subscribing and check subscription state.
 */
namespace Belnelia.Enterprise
{
	public interface ISubscribeControl
	{
		void StartSubscribing();
		void StopSubscribing();
		bool CanSubscribe{ get; }
		bool Subscribing{ get; }
	}
}
