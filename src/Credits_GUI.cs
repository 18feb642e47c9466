using UnityEngine;

public class Credits_GUI : MonoBehaviour {
	public bool showcredits;
	float Image1;
	float Image2;
	float Image3;
	public float scrollvalue=0;
	public string[] creditsname;
	public GUISkin creditsbig;
	public int pos1;
	public int pos2;
	public int pos3;
	public int pos4;
	private Rect windowRect;
	void OnGUI (){
		GUI.skin=creditsbig;
		// The rect is rebuilt from the pos fields on every call, so the window stays where they
		// put it. Labels below are placed in its local space.
		windowRect=new Rect(pos1,pos2,pos3,pos4);
	    windowRect = GUI.Window (0, windowRect, DoMyWindow1, string.Empty);      
	}
	void DoMyWindow(int windowID) {
	}
	/// <summary>
	/// This is the window body that scrolls the credits. It reads creditsname up to index 44, so
	/// the array needs at least 45 entries.
	/// </summary>
	void DoMyWindow1(int windowID) {
		if(showcredits){
			// Text moves up 0.03 screen heights per second; this runs once per GUI event, so only
			// the repaint moves it.
			if(Event.current.type==EventType.Repaint)
			scrollvalue-=Time.deltaTime*0.03f;
			// The wrap at -6 comes after about 200 s (6 / 0.03). It resets to 0.1, so the first
			// line restarts at 0.2 of the screen height.
			if(scrollvalue<=-6)
			scrollvalue=0.1f;
 		// A label is drawn only while its top lies between one screen height above the window top
 		// and half a screen height below it.
 		Image2=Screen.height*-1;
		Image3=Screen.height*0.5f;
		// Each line sits at Screen.height*(offset+scrollvalue). With a height of 600, offset 1.3
		// and scroll -1.0, that is y=180, inside the band of -600..300.
		Image1=Screen.height*(0.1f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[0]);
		
		Image1=Screen.height*(0.2f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[1]);
		
		Image1=Screen.height*(0.5f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[2]);
		
		Image1=Screen.height*(0.58f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[3]);
		
		Image1=Screen.height*(0.9f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[4]);
		Image1=Screen.height*(0.98f+scrollvalue);
		
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[5]);
		
		Image1=Screen.height*(1.02f+scrollvalue);

		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[6]);
		
		Image1=Screen.height*(1.06f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[7]);
		
		Image1=Screen.height*(1.3f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[8]);
		Image1=Screen.height*(1.39f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[9]);
		Image1=Screen.height*(1.6f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[10]);
		Image1=Screen.height*(1.68f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[11]);
		Image1=Screen.height*(1.9f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[12]);
		Image1=Screen.height*(1.98f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[13]);
		Image1=Screen.height*(2.2f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[14]);
		Image1=Screen.height*(2.28f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[15]);
		Image1=Screen.height*(2.5f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[16]);
		Image1=Screen.height*(2.58f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[17]);
		Image1=Screen.height*(2.62f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[18]);
		Image1=Screen.height*(2.9f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[19]);
		Image1=Screen.height*(2.98f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[20]);
		Image1=Screen.height*(3.2f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[21]);
		Image1=Screen.height*(3.27f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[22]);
		Image1=Screen.height*(3.32f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[23]);
		Image1=Screen.height*(3.37f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[24]);
		Image1=Screen.height*(3.41f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[25]);
		Image1=Screen.height*(3.46f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[26]);
		Image1=Screen.height*(3.51f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[27]);
		Image1=Screen.height*(3.56f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[28]);
		Image1=Screen.height*(3.61f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[29]);
		Image1=Screen.height*(3.66f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[30]);
		Image1=Screen.height*(3.71f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[31]);
		Image1=Screen.height*(3.76f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[32]);
		Image1=Screen.height*(3.81f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[33]);
		Image1=Screen.height*(4f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[34]);
		Image1=Screen.height*(4.06f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[35]);
		Image1=Screen.height*(4.11f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[36]);
		Image1=Screen.height*(4.3f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[37]);
		Image1=Screen.height*(4.36f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[38]);
		Image1=Screen.height*(4.41f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[39]);
		Image1=Screen.height*(4.46f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[40]);
		Image1=Screen.height*(4.7f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[41]);
		Image1=Screen.height*(4.9f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[42]);
		Image1=Screen.height*(5f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[43]);
		// The last line, at offset 5.2, enters the band once scrollvalue reaches -4.7 and stays in
		// it until the wrap at -6.
		Image1=Screen.height*(5.2f+scrollvalue);
		if(Image1>=Image2 && Image1<=Image3)
		GUI.Label(new Rect(0,Image1,pos3*1,Screen.height*1),creditsname[44]);
		}
	}
}
