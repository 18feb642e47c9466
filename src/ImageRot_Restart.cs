using UnityEngine;

/// <summary>
/// Sets all six rotating tiles back to 270 degrees; objs needs at least six entries.
/// </summary>
public class ImageRot_Restart : MonoBehaviour
{
	public ImgRot_obj[] objs;	
	void OnClick()
	{	
		for(var ones = 0; ones < 6;ones++)
		{
			objs[ones].currentangle = 270f;			
		}
	}
}
