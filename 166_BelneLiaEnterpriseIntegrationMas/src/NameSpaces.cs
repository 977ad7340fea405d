/*
 * Holds the XML namespace shared by every contract here; as a const it is compiled into each place
 * that uses it.
 */
#pragma warning disable 1591

using System;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    //*********************************************************************
    //
    // NAMESPACE
    //
    //*********************************************************************
    public struct NameSpaces
    {
        public const String SERVICE = "http://belnelia.com/Enterprise/Integration/MasterData/Service";
    }
}

#pragma warning restore 1591
