namespace SelbeRio.Events
{
    /// <summary>
    /// The mouse events a MouseEventSystem reports.
    /// </summary>
    public enum MouseEventType
    {
        Click,
        Down
    }
}
