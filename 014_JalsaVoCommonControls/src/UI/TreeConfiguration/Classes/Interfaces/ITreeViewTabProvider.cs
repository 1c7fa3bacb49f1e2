namespace JalsaVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab of a tree node: its title, the key of the template that lays it out, and the
    /// settings it edits.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string DisplayName { get; }
        string TAG { get; }
        object Data { get; }
    }
}
