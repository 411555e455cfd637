// Stand-in for Unity's UI (UnityEngine.UI), only as far as the scripts in src/ call it. Not the engine.
using System;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Button : Component
	{
	}

	public class Image : Component
	{
		float fill = 1f;

		public float fillAmount {
			get { return fill; }
			set { fill = Math.Clamp (value, 0f, 1f); }
		}
	}
}
