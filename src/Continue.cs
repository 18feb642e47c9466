/*
 * Runs an intro dialogue on a UILabel. Start greets the player named under the PlayerPrefs key
 * "cur_Playername" and adds a TypewriterEffect at 20 characters per second. Each OnClick raises
 * clickcount and hands the matching line to nextwords. Click 3 sets Match3_StoreBG.start to 1 and
 * activates Ele, and click 10 plays the animation on Match3_StoreBG's root object. From the
 * sixteenth click on, Apploadlevels runs half a second later, stores "1" as the player's next
 * level and loads the "Level" scene.
 */
using UnityEngine;
public class Continue : MonoBehaviour
{
    public UILabel Label1;
    public GameObject Ele;
    int clickcount;
    public Match3_StoreBG Match3_StoreBG;
    private void Start()
    {
        // PlayerPrefs.GetString returns an empty string when the key is missing, so the greeting
        // then has no name in it.
        Label1.text = "Welcome "+PlayerPrefs.GetString("cur_Playername")+"... Welcome to ... ah... Forget It. \n Welcome!";
        Label1.gameObject.AddComponent<TypewriterEffect>();
        Label1.gameObject.GetComponent<TypewriterEffect>().charsPerSecond = 20;
    }

    void OnClick()
    {
        // clickcount counts clicks. Each value from 1 to 15 picks exactly one line, so the blocks
        // below are independent of each other.
        clickcount++;
        print("da"+clickcount);
        if (clickcount == 1)
        {
            nextwords("I am .... (Footsteps approaching)...\n Wait... Someone''s coming.");
        }
        if (clickcount == 2)
        {
            nextwords("Who goes there???");
        }
        if (clickcount == 3)
        {
            nextwords("Answer Me...");
            Match3_StoreBG.start = 1;
            Ele.active = true;
        }
        if (clickcount == 4)
        {
            nextwords("Wow... It's Ele!!");
        }
        if (clickcount == 5)
        {
            nextwords("Folks this is Ele.\n Ele is an Elephant.");
        }
        if (clickcount == 6)
        {
            nextwords("Come closer... (Whispers) He is our Hero...");
        }
        if (clickcount == 7)
        {
            nextwords("Ele left our forest before awhile when he got a job in a Circus.\n He is Tiny for an Elephant.");
        }
        if (clickcount == 8)
        {
            nextwords("His size is an advantage, many animals feel more comfortable\n having him around than a full sized Elephant.");
        }
        if (clickcount == 9)
        {
            nextwords("But, He is supposed to be with the circus.\n What???s he doing here??");
        }
        if (clickcount == 10)
        {
            nextwords("Let???s find out. Follow me Quietly!");
            Match3_StoreBG.gameObject.transform.root.animation.Play();
        }
        if (clickcount == 11)
        {
            nextwords("Oh, I Forgot you are Human.\n Hang on a sec...");
        }
        if (clickcount == 12)
        {
            nextwords("Ele: Thanks Friends.\n I Quit my job.");
        }
        if (clickcount == 13)
        {
            nextwords("Ele: I am going to Open a Bakery here.\n I learnt the art from a Great Chef.");
        }
        if (clickcount == 14)
        {
            nextwords("Ele: I need your support to make it big.\n Will you help me??");
        }
        if (clickcount == 15)
        {
            nextwords("Stranger: "+PlayerPrefs.GetString("cur_Playername")+", its your destiny to help him.\n Good Luck.");
        }
        // The test is >= rather than ==, so every click after the fifteenth schedules another
        // Apploadlevels; each one writes the same key and loads the same scene.
        if (clickcount >= 16)
        {
            Invoke("Apploadlevels", 0.5f);
        }
    }
    void Apploadlevels()
    {
        // The key is the player name plus "_NextLevel", the same key Load and border_gen read to
        // pick the level.
        PlayerPrefs.SetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel", "1");
        Application.LoadLevel("Level");
    }
    /// <summary>
    /// Clears the label, removes any TypewriterEffect already on it and adds a new one at 30
    /// characters per second, so each line gets its own effect.
    /// </summary>
    void nextwords(string words)
    {
        Label1.text = string.Empty;
        if (Label1.gameObject.GetComponent<TypewriterEffect>())
        {
            Destroy(Label1.gameObject.GetComponentInChildren<TypewriterEffect>());
        }
        Label1.text = words;
        Label1.gameObject.AddComponent<TypewriterEffect>().charsPerSecond = 30;
    }
}
