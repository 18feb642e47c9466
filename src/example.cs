/*
 * Draws window 0 at windowRect with two buttons, each printing a message when clicked. The rect
 * returned by GUI.Window is stored back so the window keeps its place across frames.
 */
using UnityEngine;

public class example : MonoBehaviour
{
    public Rect windowRect = new Rect(20, 20, 120, 50);
    void OnGUI()
    {
        windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
    }
    void DoMyWindow(int windowID)
    {
        if (GUI.Button(new Rect(10, 20, 100, 20), "Hello World"))
        {
            print("Got a click");
        }
        if (GUI.Button(new Rect(10, 40, 100, 20), "Hello World"))
        {
            print("Got a click");
        }
    }
}
