using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JalsaVo.BimCore.Services.ElementProviders;
using JalsaVo.ElementExtentions.StorageClasses;
using JalsaVo.Geometry;
using JalsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Model;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers;

// Does the host's part: a small stand-in document with a column, two beams and a wall, then the
// library's Revit-facing jobs on it.
var doc = new Document();
var framing = new Category("Structural Framing");
var axis = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 10));
var column = new FamilyInstance(doc, new FamilySymbol(doc, "Column", "C30")) { Location = new LocationCurve(axis) };
var beamType = new FamilySymbol(doc, "Beam", "B1");
foreach (var x in new[] { 2.0, 8.0 })
{
    var line = Line.CreateBound(new XYZ(x, -5, 3), new XYZ(x, 5, 3));
    new FamilyInstance(doc, beamType) { Name = "Beam at x=" + x, Category = framing, Location = new LocationCurve(line) };
}
var wall = new Wall(doc, new WallType(doc, "Basic 200")) { Name = "Wall" };

var instances = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
Console.WriteLine("Family instances: " + string.Join(", ", instances.Select(e => e.Id)));

var lines = new[] { axis, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 10)), Line.CreateBound(new XYZ(1, 1, 8), new XYZ(1, 1, 2)) };
Console.WriteLine("Distinct lines: " + lines.Distinct(new LineComparer()).Count());
Console.WriteLine("Distinct directions: " + lines.Distinct(new ParallelLinesDirectionEqualityComparer()).Count());

var inserted = new InsertedElementData();
inserted.AddItem(column, wall);
inserted.Delete(doc.GetElement(wall.Id));
Console.WriteLine("Inserted items after deleting the wall: " + inserted.Items.Count);

var rule = new SDRule();
rule.Parameters["IntersectionCategory"] = "Structural Framing";
rule.Parameters["IntersectionMaxDistance"] = "5";
var finder = new CachedIntersectionFinder(new ElementHost(column), rule, new CategoryElementSearcher());
var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 3)) };
foreach (var hit in finder.FindIntersections(axis, planes, new List<XYZ> { new XYZ(1, 0, 0) }))
{
    Console.WriteLine($"{hit.Item1.Name} met at {hit.Item4}, {hit.Item5.GetEndPoint(0)} to {hit.Item5.GetEndPoint(1)}");
}
