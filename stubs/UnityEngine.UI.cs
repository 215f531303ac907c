// Stand-in for Unity's UI components (namespace UnityEngine.UI): an image shows a sprite, a text
// shows a string in a colour. Nothing is drawn; the start prints them.
namespace UnityEngine.UI {

	public class Image : Component {
		public Sprite sprite;
	}

	public class Text : Component {
		public string text = "";
		public Color color = new Color (1, 1, 1, 1);
	}
}
