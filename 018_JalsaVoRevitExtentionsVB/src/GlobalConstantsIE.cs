/*
 * Holds the names and settings shared across the extension: rules configuration file names and a
 * version string, Revit parameter names, rule parameter keys, feature switches and an ordered list
 * of rule field names.
 */
using System.Collections.Generic;

namespace JalsaVo.Revit.Extentions.VB;

public class GlobalConstantsIE
{
    internal const string RulesConfigurationChangesVersion = "1.1";

    internal const string RulesConfigurationFileName =
        "_RulesConfiguration.xml";

    internal const string RulesConfigurationChangesFileName =
        "_RulesConfigurationChanges.xml";

    internal const string ElementGroupingRoomNumber =
        "RoomNumber";

    internal const string RoomPowerParameterName = "Design Heating Load";

    internal const string ElementTypePowerParameterName = "Power";

    internal const string HostID = "HostID";


    internal const string BeamDetailType = "Beam Detail Type";
    /// <summary>
    /// nameof makes the value the text "H3", so renaming this constant also changes its string
    /// value.
    /// </summary>
    internal const string H3 = nameof(H3);

    internal const string ColumnDetailType = "Column Detail Type";

    internal const string DistanceTo_ParameterName =
        "Distance To";

    internal const string ConnectionRotation_ParameterName =
        "Connection Rotation";

    /// <summary>
    /// This is the only public constant, so it is the only one visible outside this assembly.
    /// </summary>
    public const string ConnectionType_RuleParameterName =
        "ConnectionType";

    internal const string ConnectionType_V_RuleParameterName =
        "V";

    internal const string ConnectionType_H_RuleParameterName =
        "H";

    internal const string ConnectionDirection_RuleParameterName =
        "ConnectionDirection";

    internal const string Connect2Category_RuleParameterName =
        "Connect2Category";

    internal const string IntersectionCategory_RuleParameterName =
        "IntersectionCategory";

    internal const string IntersectionFamilyType_RuleParameterName =
        "IntersectionFamilyType";

    internal const string IntersectionMaxDistance_RuleParameterName =
        "IntersectionMaxDistance";

    /// <summary>
    /// Compile-time constants; unlike the static fields below, these cannot be changed at runtime.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

    internal const bool AllowVerticalElementsInSplit = true;

    internal const string Rule_FieldName = "Rule";

    /// <summary>
    /// Mutable static fields shared by all code in the process, with no synchronization.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;
    internal static bool IsSmartHangers = false;

    /// <summary>
    /// The entries are literals, so renaming the matching constants above does not update them;
    /// IntersectionMaxDistance is not in this list.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder =
    [
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType"
    ];
}
