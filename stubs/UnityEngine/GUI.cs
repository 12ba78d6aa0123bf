// Stand-in for the Unity engine (not the engine): immediate-mode GUI. Nothing is drawn and no GUI event is
// ever in progress, so Event.current is null and buttons report not pressed.
namespace UnityEngine
{
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Ignore = 11, Used = 12 }

    public sealed class Event
    {
        public static Event current { get; internal set; }
        public EventType type { get; set; }
        public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag; } }
        public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }
        public int clickCount { get; set; }
        public int button { get; set; }
        public Vector2 mousePosition { get; set; }
        public KeyCode keyCode { get; set; }
        public void Use() { type = EventType.Used; }
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static int depth { get; set; }
        public static bool Button(Rect position, string text) { return false; }
        public static bool RepeatButton(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static void Box(Rect position, string text) { }
    }
}
