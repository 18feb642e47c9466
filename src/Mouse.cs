/*
 * Draws a custom cursor from one of two objects. Start sets TutorialMode to 1 in PlayerPrefs, then
 * shows mouse1 and hides mouse2 when C_Cursor is 1, and does the reverse otherwise. Update moves
 * both objects to the mouse position every frame, so whichever one is visible follows the pointer.
 */
using UnityEngine;
public class Mouse : MonoBehaviour
{
    public GameObject mouse1;
    public GameObject mouse2;
    public Camera cam;
    public float yloc;
    public Vector3 temploc;
    public float zloc=0.6f;
    // Use this for initialization
    void Start()
    {
        PlayerPrefs.SetInt("TutorialMode",1);
        if(PlayerPrefs.GetInt("C_Cursor")==1)
        {
            disappear(mouse1,true);
            disappear(mouse2,false);
        }
        else
        {
            disappear(mouse2,true);
            disappear(mouse1,false);
        }
    }
    
    // Update is called once per frame
    void Update()
    {
        var mousePos = Input.mousePosition;
        // The z value is the distance in front of the camera, so the cursor sits zloc units from
        // it.
        mouse1.transform.position = cam.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, zloc));
        mouse2.transform.position = cam.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, zloc));
        temploc=mouse1.transform.position;
        // Shifts the point up by yloc in world units; for example, a point at y 2.0 with yloc 0.1
        // ends at 2.1.
        temploc=new Vector3(temploc.x,temploc.y+yloc,temploc.z);
        mouse1.transform.position=temploc;
        mouse2.transform.position=temploc;
    }
    /// <summary>
    /// Sets active on temp, its children, grandchildren and great-grandchildren. Objects four or
    /// more levels below temp keep their own state.
    /// </summary>
    void disappear(GameObject temp,bool val)
    {
        temp.active=val;
        for (int i = 0; i < temp.transform.childCount; i++)
        {
            temp.transform.GetChild(i).gameObject.active=val;
            if (temp.transform.GetChild(i).transform.childCount > 0)
            {
                for(int j=0;j<temp.transform.GetChild(i).transform.childCount;j++)
                {
                    temp.transform.GetChild(i).transform.GetChild(j).gameObject.active=val;
                    if (temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount > 0)
                    {
                        for (int k=0;k<temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount;k++)
                        {
                            temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.GetChild(k).gameObject.active=val;
                        }
                    }
                }
            }
        }
    }
}
