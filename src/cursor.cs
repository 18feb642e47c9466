/*
 * Stores C_Cursor as 1, which makes Mouse show mouse1, and hides the system cursor on every GUI
 * pass.
 */
using UnityEngine;
public class cursor : MonoBehaviour
{
    void Start()
    {
        PlayerPrefs.SetInt("C_Cursor",1);
    }
    void OnGUI()
    {
            Screen.showCursor = false;
    }
}
