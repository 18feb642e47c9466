/*
 * On click, sets Unity's quality level to qualityvalue, including the costly changes.
 */
using UnityEngine;
public class Quality : MonoBehaviour
{
    public int qualityvalue = 2;
    void OnClick()
    {
        QualitySettings.SetQualityLevel(qualityvalue, true);
    }
}
