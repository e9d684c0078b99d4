using UnityEngine;
using SelbeRio.Interface.Navigation;
using SelbeRio.Events;

namespace SelbeRio.Interface
{
    /// <summary>
    /// Loads the configured scene, or the scene with the exact name as this GameObject if none is set
    /// </summary>
    [ExecuteInEditMode]
    public class SceneLoaderButton : InterfaceButton
    {

        [SerializeField]
        private string sceneToLoad = "";

        [SerializeField]
        private bool validate;

        /// <summary>
        /// A blank sceneToLoad falls back to the GameObject's name, which must match a scene name
        /// exactly.
        /// </summary>
        private void Start()
        {
            // autoconfig
            if (string.IsNullOrWhiteSpace(sceneToLoad))
                sceneToLoad = gameObject.name;

            // add the event responder
            gameObject.GetOrAddComponent<MouseEventSystem>().MouseEvent += HandleMouseEvent;

        }

        private void HandleMouseEvent(GameObject target, MouseEventType type)
        {
            // Only clicks load the scene; other mouse events are ignored.
            if (type == MouseEventType.Click)
            {
                Navigator.getInstance().LoadLevel(sceneToLoad);
            }
        }


    }
}
