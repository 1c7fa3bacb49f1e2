using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalsaVo.CommonControls.HelperClasses;
using JalsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using JalsaVo.GeometryAnalyzer.Models;
using JalsaVo.Revit.Extentions.Common.Controls;
using JalsaVo.Revit.SmartDetails.Extensions;
using Xunit;

public class CommonTests
{
    public class Item
    {
        public string Name { get; set; }
    }

    [Fact]
    public void SortingByDefaultIndexRestoresTheStartingOrder()
    {
        var rows = new[] { "c", "a", "b" }.Select((text, i) =>
            new ListViewFieldsOrderListClass(new ListViewItem(text), i, "abc".IndexOf(text), true)).ToList();
        rows.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal("abc", string.Concat(rows.Select(r => r.clone.Text)));
    }

    [Fact]
    public void GetMaxTakesTheGreatestAndKeepsTheEarlierOnATie()
    {
        Assert.Equal("ccc", new[] { "a", "ccc", "bb" }.GetMax(s => s.Length));
        Assert.Equal("x1", new[] { "x1", "x2" }.GetMax(s => s.Length));
        Assert.Throws<InvalidOperationException>(() => new string[0].GetMax(s => s.Length));
    }

    [Fact]
    public void EmptyCutsPrecollectorAlwaysGivesItsOwnList()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());
        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
    }

    [Fact]
    public void JsonDeserializerReadsPathsUrlsAndStrings()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "{\"Name\":\"wall\"}");
        Assert.Equal("wall", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
        Assert.Equal("wall", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
        File.WriteAllText(path, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
        Assert.Equal(2, JsonDeserializer<Item>.DeserializeJsonFromPathList(path).Count);
        Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
        Assert.Null(JsonDeserializer<Item>.DeserializeJson("not json"));
        var json = JsonDeserializer<Item>.Serialize(new Item { Name = "beam" });
        Assert.Equal("beam", JsonDeserializer<Item>.DeserializeJson(json).Name);
    }
}
