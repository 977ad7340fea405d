/*
 * Holds a fixed in-memory catalogue of control valve types, grouped by maker, and answers lookups
 * against it. The constructor fills a private list once with 34 entries, and nothing in the class
 * changes it afterwards. Each entry carries a display name, a per-maker CalcID and a Guid. Callers
 * find an entry by maker alone, by maker and name, by maker and CalcID, or by Guid. All of the
 * single-entry lookups return the default struct rather than null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Each instance builds its own copy of the catalogue, so two repositories never share entries,
    /// though their contents are equal.
    /// </summary>
    public class ControlValveTypeRepository
    {
        /// <summary>
        /// Filled only by the constructor; the query methods read it but never add or remove
        /// entries.
        /// </summary>
        private readonly List<ControlValveType> _types =
          new List<ControlValveType>();

        /// <summary>
        /// Entries are added in maker blocks with CalcIDs numbered from 1 within each maker: Fisher
        /// 1–11, FlowSai 1–5, Masoneilan 1–11 and Pneumatex 1–7. Within each maker every CalcID and
        /// every name appears once, so the maker-scoped lookups below find at most one match.
        /// </summary>
        public ControlValveTypeRepository()
        {
            // The Guid is written as literal parts, so an entry's ID stays the same across runs
            // and instances, unlike Guid.NewGuid.
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "DP Globe V-Port",
                                1, new Guid(0xAD0FEDD8, 0xCD95, 0x4796, 0x9D, 0xBA, 0x99, 0x87, 0x35, 0x53, 0x71, 0x57)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "40000 and 41000 Series",
                                2, new Guid(0x6AB9DE37, 0xAB8E, 0x4713, 0x94, 0xF8, 0x05, 0xC6, 0xA0, 0xE8, 0x07, 0xB9)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "SP Globe Flow-to-Open",
                                3, new Guid(0xAE12E8E8, 0x9FD0, 0x48D4, 0x97, 0x19, 0xC9, 0x62, 0xA3, 0xE9, 0x7F, 0xF2)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Camflex Flow-to-Open",
                                4, new Guid(0x95596C00, 0x0775, 0x42D9, 0x90, 0x89, 0xDA, 0x41, 0xCE, 0xCE, 0xEF, 0x24)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Split Body Flow-to-Open",
                                5, new Guid(0x83DA9262, 0xA4D6, 0x4DEF, 0x87, 0xA8, 0x6E, 0xD7, 0xE3, 0x70, 0x2E, 0x90)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Camflex Flow-to-Close",
                                6, new Guid(0x14E281B5, 0xA961, 0x4F87, 0x96, 0x3D, 0x43, 0x21, 0x0F, 0xF1, 0xC9, 0xA8)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Butterfly (Minitork)",
                                7, new Guid(0xCE88D0E6, 0x6724, 0x4825, 0xB8, 0x09, 0x5D, 0xCD, 0x32, 0x12, 0x08, 0x61)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Control Ball",
                                8, new Guid(0x93FDB132, 0x7BC2, 0x4193, 0x8D, 0x3B, 0x42, 0x85, 0x23, 0x4C, 0xA3, 0xFE)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Split Body Flow-to-Close",
                                9, new Guid(0x2F4D1D9B, 0x67E5, 0x4C94, 0x80, 0xAD, 0xA7, 0x5E, 0x92, 0x6C, 0xCD, 0x5F)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Globe Contoured",
                                10, new Guid(0x48EA858A, 0x4626, 0x4506, 0x97, 0xB1, 0x83, 0x8C, 0xE9, 0x38, 0x8A, 0x48)));
            _types.Add(new ControlValveType(ControlValveMaker.Fisher, "Globe Flow-to-Close",
                                11, new Guid(0x689F1A58, 0xD441, 0x46A1, 0x83, 0xED, 0x6D, 0xA6, 0x53, 0x1D, 0xE2, 0x2C)));

            // CalcID numbering starts over here at 1, so a CalcID on its own does not identify an
            // entry; it has to be paired with the maker.
            _types.Add(new ControlValveType(ControlValveMaker.FlowSai, "RZD-R",
                                1, new Guid(0xEAC9E068, 0xEE4C, 0x48E9, 0x99, 0x4E, 0xBB, 0xFB, 0xD7, 0x97, 0x88, 0x1A)));
            _types.Add(new ControlValveType(ControlValveMaker.FlowSai, "RZD-RES",
                                2, new Guid(0x94E2626B, 0x1552, 0x47CA, 0xAA, 0x2F, 0x5B, 0x44, 0xC0, 0xAE, 0xB1, 0x42)));
            _types.Add(new ControlValveType(ControlValveMaker.FlowSai, "RZD-RVX",
                                3, new Guid(0xFE5566D2, 0xFF0A, 0x4318, 0x8A, 0x0F, 0x66, 0x30, 0x7B, 0xA8, 0xD6, 0x8C)));
            _types.Add(new ControlValveType(ControlValveMaker.FlowSai, "RZD-REVX",
                                4, new Guid(0xA64DCDB5, 0xED72, 0x4649, 0x84, 0xBE, 0xF1, 0xF9, 0x86, 0xBA, 0xA3, 0xB8)));
            _types.Add(new ControlValveType(ControlValveMaker.FlowSai, "RZD-RCX",
                                5, new Guid(0xA13B66CC, 0xFAA8, 0x4EE8, 0xB3, 0x52, 0x4F, 0xAC, 0xB3, 0x9D, 0xE1, 0x3F)));

            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 10 Flow-to-Open",
                                1, new Guid(0x8F2BF9EA, 0x355C, 0x41EE, 0x85, 0x82, 0x73, 0xBB, 0x13, 0xC1, 0xCB, 0x35)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 20 Flow-to-Open&Close",
                                2, new Guid(0xBD5B67C6, 0xF546, 0x4CF7, 0x9F, 0x18, 0x85, 0x0C, 0xA0, 0xFB, 0x5E, 0xA5)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 10 Flow-to-Close",
                                3, new Guid(0xB15A08F8, 0x286C, 0x4EAD, 0xAF, 0x52, 0xCD, 0xFA, 0xEB, 0xFB, 0x72, 0xF1)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 60A",
                                4, new Guid(0xFD13A084, 0x5083, 0x4C97, 0xB5, 0xFF, 0x56, 0xA0, 0xB3, 0x25, 0x11, 0x8F)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 60",
                                5, new Guid(0xA767F9E0, 0xF877, 0x4B48, 0xA3, 0xDB, 0xF7, 0x7C, 0xF2, 0x95, 0x68, 0x31)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 10 HF",
                                6, new Guid(0x8FA37BE4, 0x65DA, 0x4207, 0x9A, 0x58, 0xFE, 0x9C, 0x44, 0x24, 0x93, 0x4C)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 20 H",
                                7, new Guid(0xDCE8DADE, 0x6BDD, 0x49EA, 0x8F, 0x35, 0x24, 0xEC, 0x70, 0x70, 0x81, 0x63)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 10 HFD",
                                8, new Guid(0xDBE68CD8, 0xF06F, 0x4B23, 0xA0, 0x38, 0x5B, 0x20, 0xF1, 0x1D, 0xDE, 0xDF)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 20 HFD",
                                9, new Guid(0x128ED3F7, 0xDE90, 0x40B8, 0xB0, 0x33, 0x30, 0x04, 0xC0, 0x57, 0x0F, 0x7D)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 10 HFT",
                                10, new Guid(0x8A8F5BDF, 0x73DB, 0x4252, 0xBC, 0xF6, 0x67, 0x15, 0x0C, 0x0E, 0x40, 0x22)));
            _types.Add(new ControlValveType(ControlValveMaker.Masoneilan, "Series 20 HFT",
                                11, new Guid(0x89D46992, 0x5B22, 0x4643, 0x99, 0x72, 0x31, 0x57, 0xDA, 0x06, 0x0F, 0x32)));

            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Mark One Flow-to-Open",
                                1, new Guid(0xB5397914, 0xA9EC, 0x425C, 0xAB, 0xFD, 0x9E, 0xF9, 0x78, 0xBE, 0xB9, 0x0D)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Mark Two Flow-to-Open",
                                2, new Guid(0x46796D57, 0x429E, 0x45FA, 0x9F, 0x94, 0xF4, 0x78, 0x29, 0xC2, 0x7D, 0x3D)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Mark One Flow-to-Close",
                                3, new Guid(0x3434229A, 0xD063, 0x48CE, 0xA0, 0x9F, 0xD3, 0x4C, 0x37, 0x8B, 0xDE, 0x3A)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Mark Two Flow-to-Close",
                                4, new Guid(0x8B30DA1A, 0xEC38, 0x461C, 0xA1, 0x58, 0x71, 0x43, 0x03, 0x6F, 0x12, 0xB7)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Vector One 60 Deg",
                                5, new Guid(0x867F46BB, 0x9B47, 0x4151, 0xB0, 0x4F, 0x9D, 0xAD, 0x5D, 0x0D, 0x10, 0x62)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Vector One 90 Deg",
                                6, new Guid(0x23BE13EE, 0x0098, 0x454E, 0x9E, 0xE2, 0x14, 0x98, 0xEB, 0x2F, 0x99, 0x2E)));
            _types.Add(new ControlValveType(ControlValveMaker.Pneumatex, "Dragon Tooth",
                                7, new Guid(0x284A7926, 0x1291, 0x4B67, 0x83, 0x33, 0xA7, 0xF2, 0x06, 0x28, 0x77, 0xA6)));
        }

        /// <summary>
        /// Returns a deferred LINQ query, so the list is filtered only when the result is
        /// enumerated. The result is empty, not null, when the maker has no entries.
        /// </summary>
        public IEnumerable<ControlValveType> GetValveTypes(ControlValveMaker maker)
        {
            return _types.Where(t => t.Maker == maker);
        }

        /// <summary>
        /// The match is an exact, case-sensitive string comparison. On a miss SingleOrDefault
        /// yields default(ControlValveType), whose Name is null. Every seeded entry has a non-null
        /// name, so callers can test Name for null to detect a miss. SingleOrDefault throws
        /// InvalidOperationException if more than one entry matches.
        /// </summary>
        public ControlValveType GetValveType(ControlValveMaker maker, string name)
        {
            return _types.SingleOrDefault(t => t.Maker == maker && t.Name == name);
        }

        /// <summary>
        /// The struct can't be null, so a miss again comes back as the default value with a null
        /// Name and a zero CalcID.
        /// </summary>
        public ControlValveType GetValveType(Guid id)
        {
            return _types.SingleOrDefault(t => t.ID == id);
        }

        /// <summary>
        /// For example, maker Fisher with calcID 7 returns "Butterfly (Minitork)". Masoneilan with
        /// 7 returns "Series 20 H", and FlowSai with 7 matches nothing and yields the default
        /// struct.
        /// </summary>
        public ControlValveType GetValveType(ControlValveMaker maker, int calcID)
        {
            return _types.SingleOrDefault(t => t.Maker == maker && t.CalcID == calcID);
        }
    }

    /// <summary>
    /// All fields are readonly, so an entry cannot change once built, and copying the value type
    /// never exposes a changed copy.
    /// </summary>
    public struct ControlValveType
    {
        public readonly ControlValveMaker Maker;
        public readonly string Name;
        public readonly int CalcID;
        /// <summary>
        /// Only code in this assembly can see the Guid, so outside callers reach entries by maker,
        /// name or CalcID rather than by ID.
        /// </summary>
        internal readonly Guid ID;

        /// <summary>
        /// Only code inside this assembly can call this constructor, so callers elsewhere obtain
        /// entries from the repository or get the default value.
        /// </summary>
        internal ControlValveType(ControlValveMaker maker, string name, int calcID, Guid id)
        {
            Maker = maker;
            Name = name;
            CalcID = calcID;
            ID = id;
        }
    }
}
