/*
 * Holds a Revit family symbol with its power and length in public, writable fields, and formats
 * them as text.
 */
using Autodesk.Revit.DB;

namespace TelreTra.Revit.Extentions.Calculate.Heating;

/// <summary>
/// 项目包含动态表示的散热器族信息
/// </summary>
public class RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
{
    public FamilySymbol symbol=symbol;
    public double Power=Power;
    public double Length=Length;

    public override string ToString()
    {
        // Prints only the symbol's element id, e.g. symbolId=123;Power=1500;Length=0.8.
        return $"symbolId={symbol.Id};Power={Power};Length={Length}";
    }
}
