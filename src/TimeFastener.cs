/*
 * A click sets Time.timeScale to fastenValue, and while that scale is active the button is
 * disabled each frame, unless disableOnMatch is off.
 */
using UnityEngine;

public class TimeFastener : MonoBehaviour
{
		public UIButton button;
		public float fastenValue = 3f;
		public bool disableOnMatch = true;

		void Awake ()
		{
				button = GetComponent<UIButton> ();
		}

		void Update ()
		{
				if (disableOnMatch)
						button.isEnabled = !(Time.timeScale == fastenValue);
		}

		void OnClick ()
		{
				Time.timeScale = fastenValue;
		}
}
