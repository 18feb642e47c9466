// Stand-in for the Unity engine's immediate-mode GUI, called from OnGUI once per event, as in
// Unity: a layout and a repaint each frame, and a mouse-down between them in a frame with a press.
// What the repaint draws is kept in GUI.drawn (the screen's stand-in); Button answers true on the
// mouse-down when the press lies inside its rectangle (GUI space: y down from the top; inside a
// Window, window-relative).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum EventType { MouseDown, Repaint, Layout }

    public sealed class Event
    {
        public static Event current = new Event();
        public EventType type;
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public sealed class Drawn
        {
            public string kind;
            public Rect rect;
            public string text;
            public Texture image;
        }

        static Vector2 origin;

        public static readonly List<Drawn> drawn = new List<Drawn>();
        public static GUISkin skin;

        internal static void Reset() { drawn.Clear(); origin = new Vector2(0f, 0f); }

        static void Draw(Drawn d) { if (Event.current.type == EventType.Repaint) drawn.Add(d); }

        static Rect Place(Rect r) { return new Rect(r.x + origin.x, r.y + origin.y, r.width, r.height); }

        public static bool Button(Rect position, string text)
        {
            Rect r = Place(position);
            Draw(new Drawn { kind = "Button", rect = r, text = text });
            Vector3 m = Input.mousePosition;
            return Event.current.type == EventType.MouseDown && r.Contains(new Vector2(m.x, Screen.height - m.y));
        }

        public static void Label(Rect position, string text) { Draw(new Drawn { kind = "Label", rect = Place(position), text = text }); }

        public static void DrawTexture(Rect position, Texture image) { Draw(new Drawn { kind = "Texture", rect = Place(position), image = image }); }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Draw(new Drawn { kind = "Window", rect = clientRect, text = text });
            Vector2 outer = origin;
            origin = new Vector2(clientRect.x, clientRect.y);
            func(id);
            origin = outer;
            return clientRect;
        }
    }
}
