namespace JalsaVo.Revit.ReinforcementTools.Forms.UI.Tracking;
/// <summary>
///     Interface for change tracking
/// </summary>
public interface IChangeTracking
{
    /// <summary>
    ///     True when changes have occured
    /// </summary>
    bool HasChanges { get; }

    /// <summary>
    ///     Accepts the pending changes
    /// </summary>
    void AcceptChanges();
}
/// <summary>
///     Interface for Revertible change tracking
/// </summary>
public interface IRevertibleChangeTracking : IChangeTracking
{
    /// <summary>
    ///     Rejects the changes done to the object
    /// </summary>
    void RejectChanges();
}
