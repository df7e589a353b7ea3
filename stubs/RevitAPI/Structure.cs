// Stand-in for the Revit API (Autodesk.Revit.DB.Structure): structural material kinds.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Wood
    }
}
