// Stand-in for the Unity engine: only the members that TextManager uses.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public enum KeyCode { None, Delete }

    public static class Input
    {
        public static KeyCode keyDown;

        public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class InputField { public string text = string.Empty; }
}
