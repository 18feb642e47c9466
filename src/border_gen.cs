using UnityEngine;
public class border_gen : MonoBehaviour
{
    int temp;
    public GameObject[] borders;

    void Start()
    {
        // int.Parse throws if this player's key is unset or not numeric.
        temp = int.Parse(PlayerPrefs.GetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel"));
        // Only indices below Length - 1 spawn, so the last array element is never instantiated.
        // The copy is parented to this object.
        if (temp<borders.Length-1)
        {
            (Instantiate(borders[temp], gameObject.transform.position, Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
        }
        
    }
    void Update()
    {

    }
}
