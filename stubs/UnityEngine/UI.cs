// Stand-in for the Unity engine (a host program, not rebuilt here): the UI widgets, audio,
// animation and inspector attributes that the game's scripts use, and an empty ads namespace.
using System;

namespace UnityEngine
{
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header)
		{
		}
	}

	public class HideInInspector : Attribute
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public void Play ()
		{
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Animation : Behaviour
	{
		// The clip that CrossFade was last given.
		public string crossFadeClip { get; private set; }

		public void CrossFade (string animation, float fadeLength) => crossFadeClip = animation;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color;
	}

	public class Slider : Component
	{
		public float value;
	}

	public class Toggle : Component
	{
		public bool isOn;
	}

	public class Dropdown : Component
	{
		public int value;
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
