/*
 * When startanimation is set, tweens curscale from its current value to 2 on each axis with an
 * easeinoutback iTween. Every frame then copies curscale onto the object's local scale.
 */
using UnityEngine;

public class Match3_childAnim : MonoBehaviour {
	public bool startanimation;
	public Vector3 curscale;

	void Start()
	{
		curscale = gameObject.transform.localScale;
	}
	private void MoveButton(Vector3 newCoordinates) {      
        curscale = newCoordinates;      
    }
	void Update()
	{
		if(startanimation)
		{
			startanimation = false;
			iTween.ValueTo(gameObject, iTween.Hash("from", curscale, "to", new Vector3(2,2,2), "onupdate", "MoveButton", "easetype", "easeinoutback", "time", 1.0f));
		}
		gameObject.transform.localScale = curscale;
	}
}
