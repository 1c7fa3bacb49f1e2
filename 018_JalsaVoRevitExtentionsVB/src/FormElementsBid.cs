/*
 * Declares three nested enums under FormElementsBid; none of the shown code reads them, and each
 * member is numbered implicitly from zero.
 */
#nullable disable

namespace JalsaVo.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Its members run from None = 0 to ExplodeWall = 26, so inserting or reordering one
        /// renumbers every later member.
        /// </summary>
        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }
        /// <summary>
        /// Although public, it sits inside an internal class, so nothing outside the assembly can
        /// reach it.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can use it; the default value 0 is None.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
    }
}
