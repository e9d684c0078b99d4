using UnityEngine;
using SelbeRio.Events;

namespace SelbeRio.Interface
{
	public class SiteButton:MonoBehaviour
	{
		/// <summary>
		/// The URL to open in browser
		/// </summary>
		public string url = "http://nova.example";

		private void Start()
		{
			//add the event receiver
			gameObject.GetOrAddComponent<MouseEventSystem>().MouseEvent += SiteButton_MouseEvent;
		}

		/// <summary>
		/// Only Click events open the URL; other mouse events are ignored.
		/// </summary>
		private void SiteButton_MouseEvent (GameObject target, MouseEventType type)
		{
			if(type == MouseEventType.Click)
			{
				// open it!
				Application.OpenURL(url);
			}
		}
	}
}
