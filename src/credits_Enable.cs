/*
 * On click, sets Credits_GUI.scrollvalue to 0.1.
 */
using UnityEngine;
public class credits_Enable : MonoBehaviour
{
    public Credits_GUI Credits_GUI;
    void OnClick()
    {
        Credits_GUI.scrollvalue=0.1f;
    }
}
