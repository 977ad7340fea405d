/*
 * Lists bit values for a variable mask. Each is a power of two except VMASK_NAME, so flags combine
 * with | and are tested with &; for example, VMASK_LOWER | VMASK_UPPER is 10. These are mutable
 * static fields, not const, so they cannot serve as switch case labels.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public static class VMask
    {
        /// <summary>
        /// VMASK_NAME is 0, so OR-ing it into a mask adds nothing, and AND-ing with it always gives
        /// 0.
        /// </summary>
        public static int VMASK_NAME = 0;

        public static int VMASK_PHYSICAL_TYPE = 1;

        public static int VMASK_LOWER = 2;

        public static int VMASK_VALUE = 4;

        public static int VMASK_UPPER = 8;

        public static int VMASK_SCALE = 16;

        public static int VMASK_UOM = 32;

        public static int VMASK_CODE = 64;

        public static int VMASK_STEP = 128;

        public static int VMASK_SBWEIGHT = 256;

        public static int VMASK_SHADOW = 512;

        public static int VMASK_ACTIVE_BOUND = 1024;

        public static int VMASK_INIT = 8192;

        public static int VMASK_CHANGE = 16384;

        public static int VMASK_SSPEC = 1048576;

        public static int VMASK_RLOWER = 2097152;

        public static int VMASK_RUPPER = 4194304;
    }
}
