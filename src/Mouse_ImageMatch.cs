/*
 * Moves mouse1 to the pointer, zloc units in front of cam and yloc higher. On each press of the
 * right mouse button it turns mouse1's first child 90 degrees about the y axis.
 */
using UnityEngine;
public class Mouse_ImageMatch : MonoBehaviour
{
    public GameObject mouse1;
    public Camera cam;
    public float yloc;
    public Vector3 temploc;
    public float zloc=0.6f;
    bool rig=true;
    // Update is called once per frame
    void Update()
    {
        var mousePos = Input.mousePosition;
        mouse1.transform.position = cam.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, zloc));
        temploc=mouse1.transform.position;
        temploc=new Vector3(temploc.x,temploc.y+yloc,temploc.z);
        mouse1.transform.position=temploc;
        // rig works as a latch. It goes false after one turn and only returns to true on a frame
        // with the button up, so a press held for many frames turns the child only once.
        if(Input.GetMouseButton(1)&&rig&&mouse1.transform.GetChildCount()>0)
            {rig=false;
                mouse1.transform.GetChild(0).gameObject.transform.eulerAngles=new Vector3(mouse1.transform.GetChild(0).gameObject.transform.eulerAngles.x,mouse1.transform.GetChild(0).gameObject.transform.eulerAngles.y+90,mouse1.transform.GetChild(0).gameObject.transform.eulerAngles.z);}
            
        if(Input.GetMouseButton(1)==false)
            {rig=true;}
    }
}
