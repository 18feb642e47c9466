/*
 * At Start, loads the resources "Level-1" to "Level-N" as TextAssets, where N is numoffiles, with
 * level i stored at index i-1.
 */
using UnityEngine;
public class Res : MonoBehaviour
{
    private TextAsset[] levelfiles ;
    public int numoffiles;
    private void Start()
    {
        levelfiles = new TextAsset[numoffiles] ;
        for (int i=1;i<=numoffiles;i++)
        {
            levelfiles[i-1]=Resources.Load("Level-"+i) as TextAsset;
        }
    }
}
