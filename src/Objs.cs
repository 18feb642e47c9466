/*
 * Calls mainplane_Obj.startthemove with its own GameObject when its startthemove is called.
 */
using UnityEngine;
public class Objs : MonoBehaviour
{
    public mainplane_Obj mainplane_Obj;
    private Color mouseOver = new Color(1f, 1f, 1f, 1f);
    private Color mouseOut = new Color(0.5f, 0.5f, 0.5f, 1f);
    public void startthemove()
    {
        this.mainplane_Obj.startthemove(this.gameObject);
    }
}
