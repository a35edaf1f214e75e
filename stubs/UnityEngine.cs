// Stand-in for the Unity engine: only what the screen calls.
namespace UnityEngine {
	public class AddComponentMenu: Attribute{
		public AddComponentMenu(string menuName){}
	}
	public class Object{
		public string name;
	}
	public class MonoBehaviour: Object{}
	public class AudioClip: Object{}
	public class GameObject: Object{
		public bool activeSelf;
		public void SetActive(bool value){
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
	}
	public enum KeyCode{ None, Escape, UpArrow, DownArrow, Return }
	public static class Input{
		public static KeyCode keyReleased;	// set by the host each frame
		/// <summary>
		/// Unity reads the device's real input here; this stub returns true only for the key stored
		/// in keyReleased.
		/// </summary>
		public static bool GetKeyUp(KeyCode key){
			return key == keyReleased;
		}
	}
	public static class Application{
		public static void OpenURL(string url){
			Console.WriteLine("Open URL: " + url);
		}
	}
}

namespace UnityEngine.UI {
	public class Selectable: MonoBehaviour{
		public static List<Selectable> allSelectables = new();
		public bool interactable = true;
		public Selectable(){
			allSelectables.Add(this);
		}
	}
	public class Button: Selectable{}
}

namespace UnityEngine.EventSystems {}
