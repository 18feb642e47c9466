using UnityEngine;

public class Music_Slider : MonoBehaviour {

	/// <summary>
	/// Restores the slider from MusicVol, which is 0 when never saved.
	/// </summary>
	void Start() { gameObject.GetComponent<UISlider>().sliderValue	=PlayerPrefs.GetFloat("MusicVol"); }
	
	void Update () 
	{
		// Saves every frame so the stored value always matches the slider.
		PlayerPrefs.SetFloat("MusicVol",gameObject.GetComponent<UISlider>().sliderValue);
	}
}
