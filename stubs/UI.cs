/*
 * Stand-in for Unity's UI and event system, not Unity's code: Text, Button, Slider and the pointer
 * interfaces.
 */
using System;

namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = "";
	}

	public class Button : Behaviour {
		public bool interactable = true;
	}

	// The value stays within the slider's range, 0 to 1.
	public class Slider : Behaviour {
		float current;

		public float value {
			get { return current; }
			set { current = Math.Clamp (value, 0, 1); }
		}
	}
}

namespace UnityEngine.EventSystems {

	public class PointerEventData {
	}

	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}
}
