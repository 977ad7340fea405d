// Stand-in for the InfoPlus.21 replication communication library: the queue element types whose
// elements carry their own length (bundled events).
namespace Belnelia.InfoPlus21.Communication.Common
{
    public static class QueueElementTypes
    {
        public const int ightqedt_bndlredEvents = 16;
        public const int ightqedt_bndlredExceptionEvents = 17;
        public const int ightqedt_bndlredNotifyEvents = 18;
    }
}
