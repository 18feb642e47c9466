/*
 * On click, sets the player's next level to "1" and loads the "Level" scene, the same steps as
 * Continue's Apploadlevels.
 */
using UnityEngine;
public class SkipButton : MonoBehaviour
{
    void OnClick()
    {
        PlayerPrefs.SetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel", "1");
        Application.LoadLevel("Level");
    }
}
