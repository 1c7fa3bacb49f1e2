using System.ComponentModel;

namespace JalsaVo.LoggingUtility.Enums
{
    /// <summary>
    /// Enum containing all possible types of logging
    /// </summary>
    public enum LoggingType
    {
        /// <summary>
        /// Empty <see cref="LoggingType"/>
        /// </summary>
        [Description("EMPTY")]
        Empty = 0,

        /// <summary>
        /// Debug <see cref="LoggingType"/>
        /// </summary>
        [Description("DEBUG")]
        Debug,

        /// <summary>
        /// Error <see cref="LoggingType"/>
        /// </summary>
        [Description("ERROR")]
        Error,

        /// <summary>
        /// Soft Error <see cref="LoggingType"/>
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError,

        /// <summary>
        /// Fatal Error <see cref="LoggingType"/>
        /// </summary>
        [Description("HARD ERROR")]
        HardError
    }
}
