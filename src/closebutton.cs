/*
 * On click, shows AppearMenu and hides DisappearMenu, and skips either one that is null. Both go
 * through disappear, which sets the active state down three levels of children.
 */
using UnityEngine;
public class closebutton : MonoBehaviour
{
    public GameObject AppearMenu;
    public GameObject DisappearMenu;
    public GameObject cam;
    void OnClick()
    {
        if(AppearMenu!=null)
        {
        // Showing comes before hiding, so if both fields point to the same object it ends up
        // hidden.
        disappear(AppearMenu,true);
        }
        if (DisappearMenu != null)
        {
            disappear(DisappearMenu,false);
        }

    }
    /// <summary>
    /// Sets active on temp and on its descendants up to three levels deep. A great-great-grandchild
    /// keeps its own state, so a menu nested deeper than that is only partly shown or hidden.
    /// </summary>
    void disappear(GameObject temp, bool val)
    {
        temp.active = val;
        for (int i = 0; i < temp.transform.childCount; i++)
        {
            temp.transform.GetChild(i).gameObject.active = val;
            if (temp.transform.GetChild(i).transform.childCount > 0)
            {
                for (int j = 0; j < temp.transform.GetChild(i).transform.childCount; j++)
                {
                    temp.transform.GetChild(i).transform.GetChild(j).gameObject.active = val;
                    if (temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount > 0)
                    {
                        for (int k = 0; k < temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount; k++)
                        {
                            temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.GetChild(k).gameObject.active = val;
                        }
                    }
                }
            }
        }
    }
}
