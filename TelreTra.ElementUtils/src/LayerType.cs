/*
 * Lists layer positions; Undifiend is zero, so it is the default value.
 */
namespace TelreTra.ElementUtils
{
  public enum LayerType
  {
    Undifiend,
    Top,
    Bottom,
    Interior,
    Exterior,
    Side
  }
}
