using UnityEngine;

public class Music_Slider : MonoBehaviour {

	/// <summary>
	/// Restores the slider from BG_Music, which is 0 when never saved.
	/// </summary>
	void Start() { gameObject.GetComponent<UISlider>().sliderValue	=PlayerPrefs.GetFloat("BG_Music"); }
	
	void Update () 
	{
		// Saves every frame so the stored value always matches the slider.
		PlayerPrefs.SetFloat("BG_Music",gameObject.GetComponent<UISlider>().sliderValue);
	}
}
