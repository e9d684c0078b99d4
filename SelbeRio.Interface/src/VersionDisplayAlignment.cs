namespace SelbeRio.Interface.UI
{
    /// <summary>
    /// Where on screen the version number is shown.
    /// </summary>
    public enum VersionDisplayAlignment
    {
        BottomRight
    }
}
