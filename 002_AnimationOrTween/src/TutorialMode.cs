using UnityEngine;

/// <summary>
/// Toggles the global TutorialMode preference between 1 and 0.
/// </summary>
public class TutorialMode : MonoBehaviour
{
	private int values;
	private bool ones = true;
	void Start ()
	{
		if (PlayerPrefs.GetInt("TutorialMode") == 1)
		{
			gameObject.GetComponent<UICheckbox>().isChecked = true;
		}
		else
		{
			gameObject.GetComponent<UICheckbox>().isChecked = false;
		}
	}
	
	void OnClick()
	{
		// ones starts true regardless of the saved value, so the first click always stores 0.
		ones = !ones;	
		if (ones == true)
		{
			values = 1;			
		}
		else
		{
			values = 0;
		}
		PlayerPrefs.SetInt("TutorialMode" , values);
	}
}
