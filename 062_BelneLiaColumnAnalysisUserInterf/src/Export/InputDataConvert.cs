using System;
using System.Xml.Serialization;
using BelneLia.ColumnAnalysis.UserInterfaces.Export;
using System.Runtime.CompilerServices;


namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// packing type in array :PackingPropertySet
    /// </summary>
    public enum CAPackingType
    {
        /// <summary>
        /// cmr
        /// </summary>
        CMR = 2,
        /// <summary>
        /// berl
        /// </summary>
        BERL = 1,
        /// <summary>
        /// INTX
        /// </summary>
        INTX = 10,
        /// <summary>
        /// PALL
        /// </summary>
        PALL = 15,
        /// <summary>
        /// RASCHIG
        /// </summary>
        RASCHIG = 16,
        /// <summary>
        /// SUPR
        /// </summary>
        SUPER_RING = 25,
        /// <summary>
        /// SUPERPAK
        /// </summary>
        SUPER_PAK = 802,
        /// <summary>
        /// HYPAK
        /// </summary>
        HYPAK = 7,
        /// <summary>
        /// IMTP
        /// </summary>
        IMTP = 9,
        /// <summary>
        /// SUPERINTX
        /// </summary>
        SUPER_INTX = 11,
        /// <summary>
        /// SDDL
        /// </summary>
        SNOWFLAKE = 18,
        /// <summary>
        /// COIL
        /// </summary>
        COIL = 3,
        /// <summary>
        /// DIXON
        /// </summary>
        DIXON = 4,
        /// <summary>
        /// HELI
        /// </summary>
        HELI = 5,
        /// <summary>
        /// HELIX
        /// </summary>
        HELIX = 6,
        /// <summary>
        /// i _ball
        /// </summary>
        I_BALL = 8,
        /// <summary>
        /// LESCHIG
        /// </summary>
        LESCHIG = 12,
        /// <summary>
        /// MCMAHON
        /// </summary>
        MCMAHON = 13,
        /// <summary>
        /// MESH
        /// </summary>
        MESH = 14,
        /// <summary>
        /// SIGMA
        /// </summary>
        SIGMA = 17,
        /// <summary>
        /// GOODLOE
        /// </summary>
        GOODLOE = 200,
        /// <summary>
        /// GRID
        /// </summary>
        GRID = 100,
        /// <summary>
        /// CY
        /// </summary>
        CY = 511,
        /// <summary>
        /// KERAPAK
        /// </summary>
        KERAPAK = 512,
        /// <summary>
        /// MELLAPAK
        /// </summary>
        MELLAPAK = 504,
        /// <summary>
        /// BX
        /// </summary>
        BX = 509,
        /// <summary>
        /// ISP
        /// </summary>
        ISP = 607,
        /// <summary>
        /// FLEXIRING
        /// </summary>
        FLEXIRING = 19,
        /// <summary>
        /// HCKP
        /// </summary>
        HCKP = 20,
        /// <summary>
        /// FLEXIMAX
        /// </summary>
        FLEXIMAX = 21,
        /// <summary>
        /// FLEXISADDL
        /// </summary>
        FLEXISADDL = 22,
        /// <summary>
        /// FLEXIPAC
        /// </summary>
        FLEXIPAC = 701,
        /// <summary>
        /// FLEXERAMIC
        /// </summary>
        FLEXERAMIC = 702,
        /// <summary>
        /// FLEXIGRID
        /// </summary>
        FLEXIGRID = 703,
        /// <summary>
        /// RALU_RING
        /// </summary>
        RALU_RING = 23,
        /// <summary>
        /// RALU_FLOW
        /// </summary>
        RALU_FLOW = 24,
        /// <summary>
        /// RALU_PAK
        /// </summary>
        RALU_PAK = 801,
        /// <summary>
        /// CROSSFLGRD
        /// </summary>
        CROSSFLGRD = 803,
        /// <summary>
        /// TORUSSADDL
        /// </summary>
        TORUSSADDL = 26,
        /// <summary>
        /// STORUSSDDL
        /// </summary>
        STORUSSDDL = 27,
        /// <summary>
        /// NUTTERRING
        /// </summary>
        NUTTERRING = 28,
        /// <summary>
        /// I_RING
        /// </summary>
        I_RING = 29,
        /// <summary>
        /// BXplus
        /// </summary>
        BXPLUS = 901,
        /// <summary>
        /// MELLAPAKPL
        /// </summary>
        MELLAPAKPL = 902,
        /// <summary>
        /// SHEE_PACK
        /// </summary>
        SHEET_PACK = 903,
        /// <summary>
        /// WIRE_PACK
        /// </summary>
        WIRE_PACK = 904,
        /// <summary>
        /// GRID_PACK
        /// </summary>
        GRID_PACK = 905,
        /// <summary>
        /// MELLACARBN
        /// </summary>
        MELLACARBN = 906,
        /// <summary>
        /// MELLAGRID
        /// </summary>
        MELLAGRID = 907,
        /// <summary>
        /// BETA_RING
        /// </summary>
        BETA_RING = 30,
        /// <summary>
        /// TELLERETTE
        /// </summary>
        TELLERETTE = 31,
        /// <summary>
        /// GEMPAK
        /// </summary>
        GEMPAK = 704,
        /// <summary>
        /// FLEXIPACHC
        /// </summary>
        FLEXIPACHC = 705,
        /// <summary>
        /// DURAPACK
        /// </summary>
        DURAPACK = 201,
        /// <summary>
        /// FLEXSADLPD
        /// </summary>
        FLEXSADLPD = 32,
        /// <summary>
        /// VSP
        /// </summary>
        VSP = 33,
        /// <summary>
        /// TRI_PACKS
        /// </summary>
        TRI_PACKS = 34,
        /// <summary>
        /// MONTZPAC
        /// </summary>
        MONTZPAC = 908,
        /// <summary>
        /// USER
        /// </summary>
        USER = 9999,
        /// <summary>
        /// INTALOX_A
        /// </summary>
        INTALOX_A = 36,
        /// <summary>
        /// SUPERRINGPLUS
        /// </summary>
        SUPERRINGPLUS = 37
    }

    /// <summary>
    /// Matches the Windows FILETIME layout: a 64-bit count split into two 32-bit halves. Field
    /// order is part of the layout.
    /// </summary>
    [Serializable]
    public struct FILETIME
    {
        /// <summary>
        /// Low half first; the full value is (high &lt;&lt; 32) | low.
        /// </summary>
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    };
}
