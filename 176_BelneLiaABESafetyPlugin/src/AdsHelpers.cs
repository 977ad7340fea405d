/*
 * Lazily enumerates a ReferenceArray of AcsRecord items and declares numbered codes for relief
 * devices, orifice and line sizing, control valve sizing sources, relief load cases and fire
 * calculations, some of which are aliases of others.
 */
using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin
{
  public static class AdsHelpers
  {
    /// <summary>
    /// The null check sits outside the iterator because iterator bodies run only on the first
    /// MoveNext, so a null array throws here at the call.
    /// </summary>
    public static IEnumerable<T> AsEnumerable<T, U>(this ReferenceArray<U, T> array) where T : AcsRecord, new()
    {
      if (array == null)
        throw new ArgumentNullException("array");
      return _AsEnumerableImpl(array);
    }
    private static IEnumerable<T> _AsEnumerableImpl<T, U>(this ReferenceArray<U, T> array) where T : AcsRecord, new()
    {
      // Length is read once when enumeration starts, and the loop yields ValueAtLocation(0)
      // through Length - 1.
      int length = array.Length;
      for (int i = 0; i < length; ++i)
      {
        yield return array.ValueAtLocation(i);
      }
    }

    public enum ReliefDeviceType
    {
      Psv = 0,
      RuptureDisk = 1,
      /// <summary>
      /// Bursting is an alias with the same value as RuptureDisk (1), so the two compare equal.
      /// </summary>
      Bursting = RuptureDisk
    }

    public enum OrificeSizingMethod
    {
      Vapor = 0,
      Liquid = 1,
      Steam = 2,
      Mixed_1 = 3,
      Mixed_2 = 4,
      Mixed_3 = 5,
      Mixed_Direct = 6,
      KrMethod = 7,
      NonCertifiedLiquid = 8,
      /// <summary>
      /// None is -1, outside the 0 to 8 range used by the real methods.
      /// </summary>
      None = -1
    }

    public enum ControlValveSizingSource
    {
      PSVPlus = 0,
      Universal = 1,
      ISA = 2,
      VendorSpecific = 3
    }

    public enum LineSizingMethod
    {
      Omega = 0,
      Homogeneous = 1,
      SinglePhase = 2,
      Rigorous = 3,
      None = -1
    }

    public enum ReliefLoadCalculationType
    {
      TrivialCalculation = 0,
      ControlValveFailure = 1,
      FanFailure = 2,
      TubeRupture = 3,
      Fire = 4,
      RefluxFailure = 5,
      ThermalExpansion = 6
    }

    public enum FireCalcMethod
    {
      FIREWetted = 0,
      FIREUnwetted = 1,
      TwoPhaseRigorous = 2,
      SinglePhaseRigorous = 3,
      /// <summary>
      /// API521 has the same value as FIREWetted (0).
      /// </summary>
      API521 = FIREWetted
    }
  }
}
