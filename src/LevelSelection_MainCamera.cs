using UnityEngine;

public class LevelSelection_MainCamera : MonoBehaviour {
    bool oneclicked=true;
    /// <summary>
    /// Once per press of the left button, a clicked collider carrying ImgRot_obj gets
    /// startrot_ang set.
    /// </summary>
    void Update()
    {
        RaycastHit hitlevel;	
        // ScreenPointToRay ignores the z value, and the raycast length is what limits the hit to
        // 1000.
        Vector3 mouse = new Vector3(Input.mousePosition.x, Input.mousePosition.y,1000);
        Ray rayMouse = Camera.main.ScreenPointToRay(mouse);
        if (Input.GetMouseButton(0) && oneclicked)
        {
        oneclicked = false;
        if (Physics.Raycast(rayMouse, out hitlevel, 1000))
        {

            if (hitlevel.collider.gameObject.GetComponent<ImgRot_obj>() != null)
            {
                hitlevel.collider.gameObject.GetComponent<ImgRot_obj>().startrot_ang = true;
            }
        }
        }
        if (!Input.GetMouseButton(0))
        {
            oneclicked = true;
        }
    }
}
