using UnityEngine;
/// <summary>
/// A story dialogue that moves forward one line per click. From the 16th click on, it starts level
/// 1.
/// </summary>
public class Continue : MonoBehaviour
{
    public UILabel Label1;
    public GameObject Ele;
    int temp;
    public Match3_StoreBG Match3_StoreBG;
    private void Start()
    {
        // Uses the name stored under "cur_Playername". The opening line types at 20 characters per
        // second.
        Label1.text = "Welcome "+PlayerPrefs.GetString("cur_Playername")+"... Welcome to ... ah... Forget It. \n Welcome!";
        Label1.gameObject.AddComponent<TypewriterEffect>();
        Label1.gameObject.GetComponent<TypewriterEffect>().charsPerSecond = 20;
    }

    void OnClick()
    {
        // temp counts clicks. Each value from 1 to 15 picks exactly one line, so the blocks below
        // are independent of each other.
        temp++;
        print("da"+temp);
        if (temp == 1)
        {
            nextwords("I am .... (Footsteps approaching)...\n Wait... Someone''s coming.");
        }
        if (temp == 2)
        {
            nextwords("Who goes there???");
        }
        if (temp == 3)
        {
            nextwords("Answer Me...");
            // The third click starts the store background and shows Ele.
            Match3_StoreBG.start = 1;
            Ele.active = true;
        }
        if (temp == 4)
        {
            nextwords("Wow... It's Ele!!");
        }
        if (temp == 5)
        {
            nextwords("Folks this is Ele.\n Ele is an Elephant.");
        }
        if (temp == 6)
        {
            nextwords("Come closer... (Whispers) He is our Hero...");
        }
        if (temp == 7)
        {
            nextwords("Ele left our forest before awhile when he got a job in a Circus.\n He is Tiny for an Elephant.");
        }
        if (temp == 8)
        {
            nextwords("His size is an advantage, many animals feel more comfortable\n having him around than a full sized Elephant.");
        }
        if (temp == 9)
        {
            nextwords("But, He is supposed to be with the circus.\n What???s he doing here??");
        }
        if (temp == 10)
        {
            nextwords("Let???s find out. Follow me Quietly!");
            // The tenth click plays the legacy animation on the store background's root object.
            Match3_StoreBG.gameObject.transform.root.animation.Play();
        }
        if (temp == 11)
        {
            nextwords("Oh, I Forgot you are Human.\n Hang on a sec...");
        }
        if (temp == 12)
        {
            nextwords("Ele: Thanks Friends.\n I Quit my job.");
        }
        if (temp == 13)
        {
            nextwords("Ele: I am going to Open a Bakery here.\n I learnt the art from a Great Chef.");
        }
        if (temp == 14)
        {
            nextwords("Ele: I need your support to make it big.\n Will you help me??");
        }
        if (temp == 15)
        {
            nextwords("Stranger: "+PlayerPrefs.GetString("cur_Playername")+", its your destiny to help him.\n Good Luck.");
        }
        // Every click from the 16th on schedules Apploadlevels for half a second later.
        if (temp >= 16)
        {
            Invoke("Apploadlevels", 0.5f);
        }
    }
    void Apploadlevels()
    {
        // The next level is kept per player under "<name>_NextLevel". Load and border_gen read
        // this same key.
        PlayerPrefs.SetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel", "1");
        Application.LoadLevel("Level");
    }
    /// <summary>
    /// Replaces the typewriter component so the new line types from its start, at 30 characters per
    /// second.
    /// </summary>
    void nextwords(string temp)
    {
        Label1.text = string.Empty;
        if (Label1.gameObject.GetComponent<TypewriterEffect>())
        {
            Destroy(Label1.gameObject.GetComponentInChildren<TypewriterEffect>());
        }
        Label1.text = temp;
        Label1.gameObject.AddComponent<TypewriterEffect>().charsPerSecond = 30;
    }
}
