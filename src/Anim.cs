using UnityEngine;
public class Anim : MonoBehaviour
{
    public GameObject[] obj;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Calls Play on each listed object every frame. An empty array does nothing.
        for (int i = 0; i < obj.Length;i++ )
        {
            obj[i].animation.Play();
        }
    }
}
