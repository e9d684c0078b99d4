/*
 * Keeps the chapters of actions in one process-wide list that only grows. AddCapitol appends, with
 * no check for null or duplicates, and Capitols exposes the same list read-only.
 */
using System.Collections.Generic;

namespace SelbeRio.Interface.InterfacePlayList
{
    /// <summary>
    /// The interface's playlist: the capitols in the order added.
    /// </summary>
    public static class ActionList
    {
        private static readonly List<List<InterfaceAction>> capitols = new List<List<InterfaceAction>>();

        /// <summary>
        /// This is a view of the live list, so later AddCapitol calls show through it, and each
        /// inner action list can still be changed.
        /// </summary>
        public static IReadOnlyList<List<InterfaceAction>> Capitols
        {
            get
            {
                return capitols;
            }
        }

        public static void AddCapitol(List<InterfaceAction> actions)
        {
            capitols.Add(actions);
        }
    }
}
