/*
 * Binary-serialized holder for a set of column maps, stored and loaded as .mpt mapping template
 * files.
 */
using System;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
	[Serializable]
    public class IP21ConfigMappingTemplate
    {
        public IP21ConfigMappingTemplate()
        {
        }
        public IP21ConfigColumnMaps IP21ConfigColumnMaps { get; set; }

    }
}
