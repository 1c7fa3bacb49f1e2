using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JalsaVo.BimCore.Services.ElementProviders;
using JalsaVo.ElementExtentions.StorageClasses;
using JalsaVo.Geometry;
using JalsaVo.Revit.Extentions.Calculate.Heating;
using JalsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Model;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

public class RevitJobsTests
{
    private static Line Line(double x1, double y1, double z1, double x2, double y2, double z2)
        => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

    [Fact]
    public void RadiatorSymbolTextNamesSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document(), "Radiator", "R600");
        Assert.Equal("symbolId=1;Power=800;Length=600", new RadiatorSymbolInfo(symbol, 800, 600).ToString());
    }

    [Fact]
    public void ParallelLinesAreEqualInEitherSenseAndShareTheirHash()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = Line(0, 0, 0, 2, 2, 0);
        var opposite = Line(5, 5, 1, 4, 4, 1);
        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, Line(0, 0, 0, 1, 0, 0)));
    }

    [Fact]
    public void LineComparerCollapsesEqualLinesButNotReversedOnes()
    {
        var lines = new HashSet<Line>(new LineComparer())
        {
            Line(0, 0, 0, 1, 0, 0), Line(0, 0, 0, 1, 0, 0), Line(1, 0, 0, 0, 0, 0)
        };
        Assert.Equal(2, lines.Count);
    }

    [Fact]
    public void ElementsProviderOfTypeGivesOnlyThatClass()
    {
        var doc = new Document();
        var wall = new Wall(doc, new WallType(doc, "Basic"));
        new FamilyInstance(doc, new FamilySymbol(doc, "Beam", "B1"));
        Assert.Same(wall, Assert.Single(new ElementsProviderOfType(typeof(Wall)).Provide(doc)));
    }

    [Fact]
    public void InsertedElementDataDeletesFirstMatchByUniqueId()
    {
        var doc = new Document();
        var related = new Wall(doc, new WallType(doc, "Basic"));
        var inserted = new Wall(doc, related.WallType);
        var data = new InsertedElementData();
        data.AddItem(related, inserted);
        data.AddItem(related, inserted);
        data.Delete(doc.GetElement(inserted.Id));
        Assert.Single(data.Items);
        data.Delete(related);
        Assert.Single(data.Items);
    }

    [Fact]
    public void CachedIntersectionFinderSearchesOnceForTheRuleCategoryAndType()
    {
        var doc = new Document();
        var framing = new Category("Structural Framing");
        var b1 = new FamilySymbol(doc, "Beam", "B1");
        FamilyInstance Beam(FamilySymbol symbol, Line line)
            => new FamilyInstance(doc, symbol) { Category = framing, Location = new LocationCurve(line) };
        var axis = Line(0, 0, 0, 0, 0, 10);
        var host = Beam(b1, axis);
        var near = Beam(b1, Line(2, -5, 3, 2, 5, 3));
        var far = Beam(b1, Line(10, -5, 3, 10, 5, 3));
        Beam(new FamilySymbol(doc, "Beam", "B2"), Line(-1, -5, 3, -1, 5, 3));
        new Wall(doc, new WallType(doc, "Basic")) { Location = new LocationCurve(Line(1, -5, 3, 1, 5, 3)) };
        var rule = new SDRule();
        rule.Parameters["IntersectionCategory"] = "Structural Framing";
        rule.Parameters["IntersectionFamilyType"] = "B1";
        rule.Parameters["IntersectionMaxDistance"] = "5";
        var finder = new CachedIntersectionFinder(new ElementHost(host), rule, new CategoryElementSearcher());

        Assert.Equal(new[] { near, far }, finder.FindElementsAround().Select(t => t.Item1));
        var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 3)) };
        var found = finder.FindIntersections(axis, planes, new List<XYZ> { new XYZ(1, 0, 0), new XYZ(-1, 0, 0) });
        var hit = Assert.Single(found);
        Assert.Same(near, hit.Item1);
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(2, 0, 3)));
        Assert.True(hit.Item5.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 0, 3)));

        Beam(b1, Line(-2, -5, 3, -2, 5, 3));
        Assert.Same(found, finder.FindIntersections(Line(0, 0, 0, 0, 0, 1), planes, new List<XYZ>()));
        Assert.Equal(2, finder.FindElementsAround().Count());
    }
}
