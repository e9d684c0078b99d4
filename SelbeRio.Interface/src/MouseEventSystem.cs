using System;
using UnityEngine;

namespace SelbeRio.Events
{
    /// <summary>
    /// Reports the mouse events that Unity sends its GameObject.
    /// </summary>
    public class MouseEventSystem : MonoBehaviour
    {
        public event Action<GameObject, MouseEventType> MouseEvent;

        private void OnMouseUpAsButton()
        {
            MouseEvent?.Invoke(gameObject, MouseEventType.Click);
        }

        private void OnMouseDown()
        {
            MouseEvent?.Invoke(gameObject, MouseEventType.Down);
        }
    }
}
