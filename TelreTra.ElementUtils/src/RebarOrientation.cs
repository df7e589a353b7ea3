/*
 * Lists rebar orientations; None is last, so the default value is Horizontal.
 */
namespace TelreTra.ElementUtils
{
  public enum RebarOrientation
  {
    Horizontal,
    Vertical,
    None
  }
}
