// Stand-in for the Unity engine, which can't run here: an editor attribute the scripts carry.
using System;

namespace UnityEngine
{
    public class ExecuteInEditMode : Attribute
    {
    }
}
