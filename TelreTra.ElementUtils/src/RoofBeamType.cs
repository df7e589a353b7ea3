/*
 * Roof beam kinds as bit flags, so one value can combine several.
 */
using System;

namespace TelreTra.ElementUtils
{
  [Flags]
  public enum RoofBeamType
  {
    Undefined = 0,
    Rafter = 1,
    Hip = 2,
    Valley = 4,
    Ridge = 8,
    Trimer = 16,
    Girder = 32,
    Sleeper = 64,
  }
}
