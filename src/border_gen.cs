/*
 * At Start, reads the player's next level as an int and instantiates the border prefab at that
 * index as a child of this object.
 */
using UnityEngine;
public class border_gen : MonoBehaviour
{
    int nextlevel;
    public GameObject[] borders;

    void Start()
    {
        // int.Parse throws when the stored string is empty or not a number.
        nextlevel = int.Parse(PlayerPrefs.GetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel"));
        // The last prefab is never chosen; with 5 borders, levels 0 to 3 get one and level 4 gets
        // none.
        if (nextlevel<borders.Length-1)
        {
            (Instantiate(borders[nextlevel], gameObject.transform.position, Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
        }
        
    }
    void Update()
    {

    }
}
