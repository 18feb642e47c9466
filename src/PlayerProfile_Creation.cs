using UnityEngine;

/// <summary>
/// Saves a new profile in the next free slot, Player1 to Player5, and seeds its progress keys.
/// </summary>
public class PlayerProfile_Creation : MonoBehaviour {


public UILabel lab;
private string 	nam;
private int	temp;
public PlayerProfile_List PlayerProfile_List;
void	OnClick()
{
	// The placeholder text is not accepted as a name.
	if(lab.text!="Enter Your Name...")
	{
	temp = PlayerPrefs.GetInt("numplayer");//which player name is being saved at max 5
		temp++;



		// A sixth profile is not saved, and numplayer is left as it is.
		if(temp<=5)
		{
		nam		="Player"+temp;
		PlayerPrefs.SetString(nam,lab.text);
		
		
		PlayerPrefs.SetInt(lab.text+"_Doller",0);
	
		// Level 1 starts unlocked; levels 2 to 100 and the ten mini levels start locked at 0.
		PlayerPrefs.SetInt(lab.text+"_Level"+1,1);	
		for(int j=2;j<=100;j++)
		{
		PlayerPrefs.SetInt(lab.text+"_Level"+j,0);	
		}
		
		for(int j=0;j<10;j++)
		{
		PlayerPrefs.SetInt(lab.text+"_Levelmini"+j,0);	
		}
		print(lab.text+"_NextLevel");
		PlayerPrefs.SetString(lab.text+"_NextLevel","1");
		
		PlayerPrefs.SetInt(lab.text+"TimedMode",0);
		PlayerPrefs.SetInt("numplayer",temp);
		}
	}
	
	PlayerProfile_List.Updateplayernames();
}
}
