/*
 * OnInput prints the current text of the test field, and OnClick has an empty body.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;

public class buttontest : MonoBehaviour
{
    public UIInput test;
    public GameObject DisappearMenu;
    public GameObject ReappearMenu;
    void OnClick()
    {
    }
    void OnInput(string text)
    {
        print(test.text);
    }
}
