using UnityEngine;

public class GamePlayBG : MonoBehaviour {
	public Texture2D[] images;
	// Use this for initialization
	void Start () {
			// Integer Random.Range excludes its max, so any index is valid. images must be
			// non-empty.
			gameObject.renderer.material.SetTexture("_MainTex",images[Random.Range(0,images.Length)]);		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
