using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using JalsaVo.Revit.Extentions.Common.Controls;
using JalsaVo.SmartBrowser.Mui;
using JalsaVo.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LocalizationTests
{
    private static void WriteTable(Assembly assembly, params string[] lines)
        => File.WriteAllLines(Path.Combine(Path.GetDirectoryName(assembly.Location),
            assembly.GetName().Name + ".xx.txt"), lines);

    public LocalizationTests()
    {
        WriteTable(typeof(SmartBrowserMui).Assembly, "labelIdentityData=Identitaet", "labelTitle=Titel", "tbName=Name:");
        WriteTable(typeof(LocalizationTests).Assembly, "msgCount={0} Elemente");
        Localization.Language = "xx";
    }

    [Fact]
    public void GroupNamesAreTranslatedOnlyOutsideEnglish()
    {
        Assert.Equal("Identitaet", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("identity data", ListViewFieldsTranslation.TranslateGroupField("identity data"));
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
    }

    [Fact]
    public void SmartBrowserMuiLooksUpItsOwnAndItsCallersStrings()
    {
        Assert.Equal("Titel", SmartBrowserMui.GetString("labelTitle", "Title"));
        Assert.Equal("Title", SmartBrowserMui.GetString("labelMissing", "Title"));
        Assert.Equal("3 Elemente", SmartBrowserMui.GetString("msgCount", new object[] { 3 }));
        Assert.Equal("msgMissing", SmartBrowserMui.GetString("msgMissing", new object[] { 3 }));

        var form = new Form { Name = "frm", Text = "Form" };
        var name = new Label { Name = "tbName", Text = "Name" };
        form.Controls.Add(new Panel { Controls = { name } });
        SmartBrowserMui.SetControlsText(form);
        Assert.Equal("Name:", name.Text);
        Assert.Equal("Form", form.Text);
    }

    [Fact]
    public void LocalizedDescriptionWrapsTheLookedUpText()
    {
        Assert.Equal("[Titel]", new LocalizedAttributeSplitExtensions("labelTitle", "Title", "[", "]").Description);
        Assert.Equal("Default", new LocalizedAttributeSplitExtensions("labelMissing", "Default").Description);
    }
}
