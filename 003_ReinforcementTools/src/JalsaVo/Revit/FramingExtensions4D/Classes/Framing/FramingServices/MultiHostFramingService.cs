using Autodesk.Revit.DB;

namespace JalsaVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

public static class MultiHostFramingService
{
    public static void RefreshCheckFreamingsForm(Document doc)
    {
        // No check-framings form is part of this code, so there is none to refresh.
    }
}
