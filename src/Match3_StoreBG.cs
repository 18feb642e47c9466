/*
 * When start equals 1, fades the object's colour to resetcolor over 0.6 seconds, then resets
 * start.
 */
using UnityEngine;
public class Match3_StoreBG : MonoBehaviour {
	public Color resetcolor;
	public float start;
	private void Update() {
		if (start == 1) {
			iTween.ColorTo (gameObject, resetcolor, 0.6f);
			start = 0;
		}
	}
}
