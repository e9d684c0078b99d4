using System;

namespace SelbeRio.Interface.InterfacePlayList
{
    /// <summary>
    /// One action of a chapter of the interface's playlist.
    /// </summary>
    [Serializable]
    public class InterfaceAction
    {
    }
}
