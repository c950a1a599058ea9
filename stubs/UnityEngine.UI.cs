// Stand-in for Unity's UI module (UnityEngine.UI), part of the engine that is not rebuilt here: the
// members that src/ calls. Nothing is drawn; what the screen would show stays in these fields.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text;
	}

	public class Slider : Behaviour
	{
		public float value;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
