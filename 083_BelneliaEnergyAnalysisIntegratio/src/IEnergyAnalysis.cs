/*
 * Declares an IDispatch-only, disposable COM interface for launching the energy analyzer by
 * simulator name, starting analysis with a simulation case and several late-bound object
 * arguments, taking snapshots and managing working files.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Belnelia.EnergyAnalysis.Integration
{
    [Guid("0CF3EF72-EB52-4ac0-9CC3-1682477AD25A")]
    [InterfaceType ( ComInterfaceType.InterfaceIsIDispatch )]		
    public interface IEnergyAnalysis : IDisposable
    {


        void LaunchEnergyAnalyzer( string SimName );

        void StartAnalysis( string SimName , object SimCase, string FileName, object FSNames, object UtNames, object UtilFactors, 
                            object UtilDTmins, object paras );

        void Snapshoot();
        string GetWorkingFileIfExists( string casefile );
        void RemoveClosedFile( string filepath );
    }
}
