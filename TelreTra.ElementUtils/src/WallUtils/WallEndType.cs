namespace TelreTra.ElementUtils.WallUtils
{
  public enum WallEndType
  {
    // -1 invalid
    // 0 = start
    // 1 = end 
    // 2 = middle

    Invalid = -1,
    Start,
    End,
    Midlle
  }
}
