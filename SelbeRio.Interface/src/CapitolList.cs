using System;
using System.Collections.Generic;

namespace SelbeRio.Interface.InterfacePlayList
{
    /// <summary>
    /// One chapter of the software, as set in ProductConfig.chapters.
    /// </summary>
    [Serializable]
    public class CapitolList
    {
        public List<InterfaceAction> elements;
    }
}
