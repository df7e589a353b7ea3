using System;
using System.Linq;
using Autodesk.Revit.DB;
using TelreTra.BimCore.Services.ElementProviders;
using TelreTra.Geometry;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

// Fills a stand-in document, then lists its lines, drops the duplicates and groups them by direction.
var doc = new Document();
void AddLine(double x1, double y1, double x2, double y2) =>
    doc.AddElement(new CurveElement { GeometryCurve = Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0)) });
AddLine(0, 0, 10, 0);
AddLine(0, 0, 10, 0);
AddLine(0, 5, 4, 5);
AddLine(3, 0, 3, 8);
AddLine(6, 8, 6, 1);
doc.AddElement(new FamilySymbol { Name = "Door 900" });

var elements = new ElementsProviderOfType(typeof(CurveElement)).Provide(doc);
Console.WriteLine($"Curve elements: {elements.Count}");
var lines = elements.Select(e => (Line)((CurveElement)e).GeometryCurve).ToList();
var distinct = lines.Distinct(new LineComparer()).ToList();
Console.WriteLine($"Distinct lines: {distinct.Count}");
foreach (var group in distinct.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()))
    Console.WriteLine($"Direction {group.Key.Direction}: {group.Count()} line(s)");
