/*
 * Declares the add-in connection interface and its two mode enums as local type-equivalent copies.
 * TypeIdentifier lets the runtime match them to the host's types by GUID without referencing an
 * interop assembly. The host passes a mode on connect and on disconnect, and every callback takes
 * a custom array by ref.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Extensibility
{
    [Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744"), ComImport, TypeIdentifier]
    public interface IDTExtensibility2
    {
        /// <summary>
        /// The host calls this first, passing its application object and the add-in instance, both
        /// marshalled as IDispatch.
        /// </summary>
        [DispId(1)]
        void OnConnection([In, MarshalAs(UnmanagedType.IDispatch)] object Application, [In] ext_ConnectMode ConnectMode, [In, MarshalAs(UnmanagedType.IDispatch)] object AddInInst, [In] ref Array custom);

        [DispId(2)]
        void OnDisconnection([In] ext_DisconnectMode RemoveMode, [In] ref Array custom);

        [DispId(3)]
        void OnAddInsUpdate([In] ref Array custom);

        [DispId(4)]
        void OnStartupComplete([In] ref Array custom);

        [DispId(5)]
        void OnBeginShutdown([In] ref Array custom);
    }

    /// <summary>
    /// The values are positional from zero and must match the host's numbering, so members must not
    /// be reordered.
    /// </summary>
    [TypeIdentifier("ac0714f2-3d04-11d1-ae7d-00a0c90f26f4", "Extensibility.ext_ConnectMode"), Guid("289E9AF1-4973-11D1-AE81-00A0C90F26F4")]
    public enum ext_ConnectMode
    {
        ext_cm_AfterStartup,
        ext_cm_Startup,
        ext_cm_External,
        ext_cm_CommandLine,
        ext_cm_Solution,
        ext_cm_UISetup
    }

    /// <summary>
    /// The values are positional from zero and must match the host's numbering, so members must not
    /// be reordered.
    /// </summary>
    [Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4"), TypeIdentifier("ac0714f2-3d04-11d1-ae7d-00a0c90f26f4", "Extensibility.ext_DisconnectMode")]
    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown,
        ext_dm_UserClosed,
        ext_dm_UISetupComplete,
        ext_dm_SolutionClosed
    }
}
