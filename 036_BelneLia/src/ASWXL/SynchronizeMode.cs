using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComVisible (true)]
    [Guid("7A7E4133-9C37-4967-9454-C963EFE96907")]
    public enum SynchronizeMode {
        /// <summary>
        /// The value 1 is skipped, so SendAndReceive is 3.
        /// </summary>
        None = 0,
        ReceiveOnly = 2,
        SendAndReceive,
        // The name another version of the add-in uses.
        Full = SendAndReceive,
    }
}
