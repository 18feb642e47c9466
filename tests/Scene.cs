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

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Host.Frame(1f / 60f);
    }
}
