// Small working replacement of the iTween plug-in, written from the game's calls: a tween is a
// component on the object it moves, run by the host's frames. MoveTo follows a path, ValueTo sends
// its "onupdate" message with the current Vector3, ColorTo fades the renderer's colour, and
// RotateUpdate, called every frame, turns the object to the given angles over the given time.
// Easing is linear; "oncomplete" is sent at the end.
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInSine,
    }

    sealed class Turn
    {
        public Vector3 from, to;
        public float elapsed;
    }

    static readonly ConditionalWeakTable<GameObject, Turn> turns = new ConditionalWeakTable<GameObject, Turn>();

    Hashtable args;
    string kind;
    float elapsed;
    Color colorFrom;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }

    public static void ValueTo(GameObject target, Hashtable args) { Launch(target, "value", args); }

    public static void ColorTo(GameObject target, Color color, float time)
    {
        Launch(target, "color", Hash("color", color, "time", time));
    }

    static void Launch(GameObject target, string kind, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        if (kind == "color" && target.renderer != null) tween.colorFrom = target.renderer.material.color;
    }

    public static void RotateUpdate(GameObject target, Vector3 rotation, float time)
    {
        Turn turn = turns.GetOrCreateValue(target);
        Vector3 now = target.transform.eulerAngles;
        if (turn.to != rotation)
        {
            turn.from = now;
            turn.to = rotation;
            turn.elapsed = 0f;
        }
        turn.elapsed += Time.deltaTime;
        float t = time > 0f ? Mathf.Clamp01(turn.elapsed / time) : 1f;
        if (t >= 1f) { target.transform.eulerAngles = rotation; return; }
        target.transform.eulerAngles = new Vector3(
            turn.from.x + Mathf.DeltaAngle(turn.from.x, rotation.x) * t,
            turn.from.y + Mathf.DeltaAngle(turn.from.y, rotation.y) * t,
            turn.from.z + Mathf.DeltaAngle(turn.from.z, rotation.z) * t);
    }

    void Update()
    {
        if (args == null) { Destroy(this); return; }
        float time = System.Convert.ToSingle(args["time"]);
        elapsed += Time.deltaTime;
        float t = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
        if (kind == "move") transform.position = OnPath((Vector3[])args["path"], t);
        else if (kind == "value") gameObject.SendMessage((string)args["onupdate"], Vector3.Lerp((Vector3)args["from"], (Vector3)args["to"], t));
        else if (kind == "color" && renderer != null) renderer.material.color = Color.Lerp(colorFrom, (Color)args["color"], t);
        if (t < 1f) return;
        Destroy(this);
        if (args["oncomplete"] is string done) gameObject.SendMessage(done);
    }

    // The point at share t of the path's length.
    static Vector3 OnPath(Vector3[] path, float t)
    {
        float length = 0f;
        for (int i = 1; i < path.Length; i++) length += Vector3.Distance(path[i - 1], path[i]);
        float left = length * t;
        for (int i = 1; i < path.Length; i++)
        {
            float part = Vector3.Distance(path[i - 1], path[i]);
            if (left <= part && part > 0f) return Vector3.Lerp(path[i - 1], path[i], left / part);
            left -= part;
        }
        return path[path.Length - 1];
    }
}
