// Stand-in for Unity's immediate-mode GUI (GUI, GUILayout, GUILayoutUtility, GUIStyle, GUISkin,
// Event). There is no separate layout pass: each control gets its Rect as it is drawn, top to
// bottom, or side by side inside a horizontal group. A mouse-down inside a control's rect presses a
// button, flips a toggle or focuses a text area, and keys typed go into the focused text area.
// Every control drawn is recorded as a line of text for the host to print.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public enum EventType { MouseDown, MouseMove, KeyDown, Repaint, Used }

    public class Event
    {
        public static Event current;

        public  EventType       type;
        internal Vector2        m_ScreenMouse;

        /// <summary>The mouse in the coordinates of the window, area or scroll view being drawn.</summary>
        public Vector2 mousePosition { get { return m_ScreenMouse - GUILayoutUtility.s_Group.Origin; } }

        internal void Use() { type = EventType.Used; }
    }

    public class GUIStyleState
    {
        public  Color           textColor;
    }

    public class GUIStyle
    {
        public  Font            font;
        public  GUIStyleState   normal = new GUIStyleState();

        public GUIStyle() { }

        public GUIStyle(GUIStyle other)
        {
            font = other.font;
            normal.textColor = other.normal.textColor;
        }
    }

    public class GUISkin
    {
        public  GUIStyle        label  = new GUIStyle();
        public  GUIStyle        button = new GUIStyle();
        public  GUIStyle        box    = new GUIStyle();
    }

    public class GUILayoutOption
    {
        internal float m_Width;
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static GUISkin skin = new GUISkin();

        internal const float    TextHeight  = 20f;
        internal static List<string> s_Drawn = new List<string>();
        internal static int     s_TextAreaCount;
        internal static int     s_FocusedTextArea = -1;

        /// <summary>Starts a GUI pass for one event: what the host does before each OnGUI.</summary>
        internal static void BeginPass(EventType type)
        {
            Event.current = new Event { type = type, m_ScreenMouse = Input.s_GUIMouse };
            GUILayoutUtility.s_Group = new GUILayoutUtility.Group { Width = Screen.width };
            s_Drawn.Clear();
            s_TextAreaCount = 0;
            if (type == EventType.MouseDown) s_FocusedTextArea = -1;
        }

        /// <summary>True, and the event used, when this event is a mouse-down inside the rect.</summary>
        internal static bool Hit(Rect rect)
        {
            if (Event.current.type != EventType.MouseDown || rect.Contains(Event.current.mousePosition) == false) return false;
            Event.current.Use();
            return true;
        }

        internal static void Record(string kind, string text, Rect rect, GUIStyle style, GUIStyle skinStyle)
        {
            Vector2 origin = GUILayoutUtility.s_Group.Origin;
            s_Drawn.Add(string.Format(CultureInfo.InvariantCulture, "{0} ({1},{2} {3}x{4}) \"{5}\"{6}", kind,
                rect.x + origin.x, rect.y + origin.y, rect.width, rect.height, text, style != skinStyle ? " styled" : ""));
        }

        public static bool Button(Rect position, string text) { return Button(position, text, skin.button); }

        internal static bool Button(Rect position, string text, GUIStyle style)
        {
            Record("button", text, position, style, skin.button);
            return Hit(position);
        }

        /// <summary>Draws a window: its function lays out in the window's own coordinates.</summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Record("window", text, clientRect, null, null);
            GUILayoutUtility.Push(false, GUILayoutUtility.s_Group.Origin + clientRect.position, 5f, 30f, clientRect.width - 10f);
            func(id);
            GUILayoutUtility.Pop();
            // A click on the window stays with it, and does not reach what lies beneath.
            Hit(clientRect);
            return clientRect;
        }

        /// <summary>The host's input has no held button, so a window is never dragged.</summary>
        public static void DragWindow(Rect position) { }
    }

    public static class GUILayoutUtility
    {
        internal class Group
        {
            public  bool        Horizontal;
            public  Vector2     Origin;
            public  float       X, Y, Width, Height;
        }

        internal const float    Spacing = 4f;
        internal static Group   s_Group;
        static Stack<Group>     s_Groups = new Stack<Group>();
        static Rect             s_LastRect;

        public static Rect GetLastRect() { return s_LastRect; }

        internal static void Push(bool horizontal, Vector2 origin, float left, float top, float width)
        {
            s_Groups.Push(s_Group);
            s_Group = new Group { Horizontal = horizontal, Origin = origin, X = left, Y = top, Width = width };
        }

        internal static Group Pop()
        {
            Group group = s_Group;
            s_Group = s_Groups.Pop();
            return group;
        }

        /// <summary>Gives the next rect in the current group: the given width, or the text's width inside a
        /// horizontal group, or the group's whole width.</summary>
        internal static Rect Place(string text, float height, GUILayoutOption[] options)
        {
            float width = s_Group.Horizontal ? 7f * (text ?? "").Length + 10f : s_Group.Width;
            foreach (GUILayoutOption option in options) width = option.m_Width;
            return Place(width, height);
        }

        internal static Rect Place(float width, float height)
        {
            s_LastRect = new Rect(s_Group.X, s_Group.Y, width, height);
            if (s_Group.Horizontal == true)
            {
                s_Group.X += width + Spacing;
                s_Group.Height = System.Math.Max(s_Group.Height, height);
            }
            else
            {
                s_Group.Y += height + Spacing;
            }
            return s_LastRect;
        }
    }

    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption { m_Width = width }; }

        public static void Label(string text, params GUILayoutOption[] options) { Label(text, GUI.skin.label, options); }

        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Record("label", text, GUILayoutUtility.Place(text, GUI.TextHeight, options), style, GUI.skin.label);
        }

        public static bool Button(string text, params GUILayoutOption[] options) { return Button(text, GUI.skin.button, options); }

        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.Place(text, GUI.TextHeight, options), text, style);
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
        {
            Rect rect = GUILayoutUtility.Place("[x]" + text, GUI.TextHeight, options);
            if (GUI.Hit(rect) == true) value = !value;
            GUI.Record("toggle", (value ? "[x]" : "[ ]") + text, rect, null, null);
            return value;
        }

        public static string TextArea(string text, params GUILayoutOption[] options)
        {
            Rect rect = GUILayoutUtility.Place(text, GUI.TextHeight, options);
            int id = GUI.s_TextAreaCount++;
            if (GUI.Hit(rect) == true) GUI.s_FocusedTextArea = id;
            if (Event.current.type == EventType.KeyDown && GUI.s_FocusedTextArea == id)
            {
                foreach (char c in Input.inputString)
                {
                    if (c != '\b') text += c;
                    else if (text.Length > 0) text = text.Substring(0, text.Length - 1);
                }
                Event.current.Use();
            }
            GUI.Record("textarea", text, rect, null, null);
            return text;
        }

        public static void BeginHorizontal()
        {
            GUILayoutUtility.Group parent = GUILayoutUtility.s_Group;
            GUILayoutUtility.Push(true, parent.Origin, parent.X, parent.Y, parent.Width);
        }

        /// <summary>The group takes the parent's whole width and its tallest control's height.</summary>
        public static void EndHorizontal()
        {
            GUILayoutUtility.Group group = GUILayoutUtility.Pop();
            GUILayoutUtility.Place(group.Width, group.Height);
        }

        /// <summary>The view grows to its content; what is inside is drawn moved by the scroll position.</summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style)
        {
            GUILayoutUtility.Group parent = GUILayoutUtility.s_Group;
            GUILayoutUtility.Push(false, parent.Origin + new Vector2(parent.X, parent.Y) - scrollPosition, 0f, 0f, parent.Width);
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            GUILayoutUtility.Group group = GUILayoutUtility.Pop();
            GUILayoutUtility.Place(group.Width, System.Math.Max(0f, group.Y - GUILayoutUtility.Spacing));
        }

        public static void BeginArea(Rect screenRect)
        {
            GUILayoutUtility.Push(false, GUILayoutUtility.s_Group.Origin + screenRect.position, 0f, 0f, screenRect.width);
        }

        public static void EndArea() { GUILayoutUtility.Pop(); }
    }
}
