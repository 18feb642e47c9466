using UnityEngine;

/// <summary>
/// Confirms the profile choice and opens the main menu, or profile creation when no names exist.
/// </summary>
public class PlayerProfile_OK : MonoBehaviour {
	


public PlayerProfile_List PlayerProfile_List;
public GameObject	Mainmenu;
public GameObject	playerprofileselection;
public GameObject	playerprofilecreation;
	public UILabel lab;
void	OnClick()
{
	
	// With nothing picked, the first listed name becomes current.
	if(PlayerPrefs.GetString("cur_Playername_List")==string.Empty&&PlayerProfile_List.playernames.Count>0)
	{
		PlayerPrefs.SetString("cur_Playername",	PlayerProfile_List.playernames[0]);
	}
	else
	{
		PlayerPrefs.SetString("cur_Playername",	PlayerPrefs.GetString("cur_Playername_List"));
	}
	
	
	
	// playernames is padded to five in PlayerProfile_List and names are packed from the first
	// entry, so a blank first entry means no profile is left.
	if(PlayerProfile_List.playernames.Count<=0||PlayerProfile_List.playernames[0]==string.Empty)
	{
		disappear(playerprofileselection,false);
		disappear(playerprofilecreation,true);
		lab.text	=string.Empty;
	}
	else
	{
		disappear(playerprofileselection,false);
		disappear(Mainmenu,true);
	}
	
	
	
	
}
	/// <summary>
	/// Sets the object and three levels of its children to val.
	/// </summary>
	void	disappear(GameObject temp, bool val)
	{
		temp.active	=val;
		for(int i=0;i<temp.transform.childCount;i++)
		{
			temp.transform.GetChild(i).gameObject.active	=val;//this will be there for each layer
			if(temp.transform.GetChild(i).transform.childCount>0)//each layers child
			{
				for(int j=0;j<temp.transform.GetChild(i).transform.childCount;j++)
				{							
					temp.transform.GetChild(i).transform.GetChild(j).gameObject.active	=val;
					if(temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount>0)
					{									
						for(int k=0;k<temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount;k++)
						{									
							temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.GetChild(k).gameObject.active	=val;
						}
					}
				}
			}
		}
	}
}
