/*
 * Event data that carries one MappingInfo, which handlers can also replace.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin
{
  public class MappingInfoEventArgs : EventArgs
  {
    public MappingInfo Mapping { get; set; }

    public MappingInfoEventArgs(MappingInfo mapping)
    {
      Mapping = mapping;
    }
  }
}
