/*
 * Wipes all stored PlayerPrefs data once, when Unity first runs this component's Start.
 */
using System;
using UnityEngine;

[Serializable]
public class restartprefab : MonoBehaviour
{
    public virtual void Start()
    {
        PlayerPrefs.DeleteAll();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
