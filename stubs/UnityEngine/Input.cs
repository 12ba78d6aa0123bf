// Stand-in for the Unity engine (not the engine): Input. Nothing is pressed or touched unless the host or
// a test sets it through the Set* hooks (kept until changed; key/button edges counted per frame).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static Touch[] s_Touches = new Touch[0];
        static Vector3 s_MousePosition;
        static readonly bool[] s_Mouse = new bool[3], s_MousePrev = new bool[3], s_MouseNow = new bool[3];
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static HashSet<KeyCode> s_KeysPrev = new HashSet<KeyCode>(), s_KeysNow = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static readonly Gyroscope s_Gyro = new Gyroscope();

        // ---- hooks for the host and tests ----
        public static void SetTouches(params Touch[] touches) { s_Touches = touches ?? new Touch[0]; }
        public static void SetMousePosition(Vector3 position) { s_MousePosition = position; }
        public static void SetMouseButton(int button, bool pressed) { if (button >= 0 && button < 3) s_Mouse[button] = pressed; }
        public static void SetKey(KeyCode key, bool pressed) { if (pressed) s_Keys.Add(key); else s_Keys.Remove(key); }
        public static void SetAxis(string axisName, float value) { s_Axes[axisName] = value; }
        public static void SetAcceleration(Vector3 value) { s_Acceleration = value; }
        static Vector3 s_Acceleration;

        // Start of a frame: what is pressed now against what was pressed the frame before.
        internal static void BeginFrame()
        {
            for (int i = 0; i < 3; i++) { s_MousePrev[i] = s_MouseNow[i]; s_MouseNow[i] = s_Mouse[i]; }
            s_KeysPrev = s_KeysNow;
            s_KeysNow = new HashSet<KeyCode>(s_Keys);
        }
        internal static void ResetAll()
        {
            s_Touches = new Touch[0];
            s_MousePosition = Vector3.zero;
            for (int i = 0; i < 3; i++) s_Mouse[i] = s_MousePrev[i] = s_MouseNow[i] = false;
            s_Keys.Clear(); s_KeysPrev = new HashSet<KeyCode>(); s_KeysNow = new HashSet<KeyCode>();
            s_Axes.Clear();
            s_Acceleration = Vector3.zero;
        }

        // ---- the engine's reads ----
        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }
        /// <summary>
        /// This stub always returns true, whatever the device, unlike Unity, which reports whether
        /// the platform supports touch.
        /// </summary>
        public static bool touchSupported { get { return true; } }
        public static bool multiTouchEnabled { get; set; } = true;
        public static Vector3 mousePosition { get { return s_MousePosition; } }
        public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && s_Mouse[button]; }
        public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && s_MouseNow[button] && !s_MousePrev[button]; }
        public static bool GetMouseButtonUp(int button) { return button >= 0 && button < 3 && !s_MouseNow[button] && s_MousePrev[button]; }
        /// <summary>
        /// This reads the live set, so it changes as soon as SetKey is called, while GetKeyDown and
        /// GetKeyUp change only at the next BeginFrame. KeyCode.Mouse0 to Mouse2 are never set by
        /// the mouse buttons here, unlike Unity, where GetKey with those codes follows the mouse.
        /// </summary>
        public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysNow.Contains(key) && !s_KeysPrev.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !s_KeysNow.Contains(key) && s_KeysPrev.Contains(key); }
        public static bool anyKey { get { return s_Keys.Count > 0 || s_Mouse[0] || s_Mouse[1] || s_Mouse[2]; } }
        public static bool anyKeyDown { get { foreach (KeyCode k in s_KeysNow) if (!s_KeysPrev.Contains(k)) return true; return false; } }
        /// <summary>
        /// An axis that was never set gives 0 here, unlike Unity, which throws an ArgumentException
        /// for an axis that is not set up in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) { float v; return s_Axes.TryGetValue(axisName, out v) ? v : 0f; }
        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
        public static Vector3 acceleration { get { return s_Acceleration; } }
        public static Gyroscope gyro { get { return s_Gyro; } }
    }

    public class Gyroscope
    {
        public bool enabled { get; set; }
        public float updateInterval { get; set; }
        public Quaternion attitude { get; set; } = Quaternion.identity;
        public Vector3 gravity { get; set; }
        public Vector3 rotationRate { get; set; }
        public Vector3 userAcceleration { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127,
        Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263,
        Keypad8 = 264, Keypad9 = 265, KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269,
        KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
        JoystickButton0 = 330, JoystickButton1 = 331, JoystickButton2 = 332, JoystickButton3 = 333
    }
}
