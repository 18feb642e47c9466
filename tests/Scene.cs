using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene with no saved keys, as a fresh install would.
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
        PlayerPrefs.DeleteAll();
        Random.InitState(7);
    }

    protected static T Add<T>(string name, GameObject parent = null) where T : Component
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    // NGUI sends OnClick to the widget's object.
    protected static void Click(Component widget) { widget.gameObject.SendMessage("OnClick"); }

    // A box that a ray can hit, with a renderer for its colour.
    protected static GameObject Box(string name, Vector3 at)
    {
        var go = new GameObject(name);
        go.transform.position = at;
        go.AddComponent<BoxCollider>();
        go.AddComponent<Renderer>();
        return go;
    }

    // The mouse at the screen point, a press of the left button for a frame and a release.
    protected static void PressMouse(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0f);
        Input.SetMouseButton(0, true);
        Frames(1);
        Input.SetMouseButton(0, false);
        Frames(1);
    }

    // The same, over the target as the camera sees it.
    protected static void PressAt(Camera cam, GameObject target)
    {
        Vector3 at = cam.WorldToScreenPoint(target.transform.position);
        PressMouse(at.x, at.y);
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Host.Frame(1f / 60f);
    }
}
