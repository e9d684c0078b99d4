using UnityEngine;

namespace SelbeRio.Interface
{
    /// <summary>
    /// A button of the interface.
    /// </summary>
    public class InterfaceButton : MonoBehaviour
    {
    }
}
