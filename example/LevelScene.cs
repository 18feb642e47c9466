/*
 * Builds the objects of the Level scene in code and then plays the scene through the Host's
 * frames. The constructor saves the player's keys in PlayerPrefs, creates the board, loader,
 * camera and GUI objects, wires their fields to one another, and turns templates into assets with
 * Host.MakePrefab. No script runs until the first Host.Frame. RunUntilRevealed then steps frames
 * until Match3Camera.starttutorialmode is set. Board reads the 11 by 11 grid of item numbers from
 * Creator.Match3Obj, FindMatchingSwap searches it for a neighbouring swap that makes a line of
 * three, and Press sends one tile the mouse events of a click.
 */
using System.Collections.Generic;
using UnityEngine;

// Does the host's part for the Level scene: creates in code the objects that the scene holds,
// with blank placeholders where the art would be, and drives the mouse as a player would.
public class LevelScene
{
    public Match3_Creator Creator;
    public Load Load;
    public Match3Camera Match3Camera;
    public Camera Camera;
    public Customer_Bar Customer_Bar;
    public GameObject MainGUI, FailMenu, LevelCompletedMenu;
    /// <summary>
    /// Both dictionaries are keyed by the names in Powers, and the button and the bar stored under
    /// the same key refer to each other.
    /// </summary>
    public readonly Dictionary<string, PowerButton> PowerButtons = new Dictionary<string, PowerButton>();
    public readonly Dictionary<string, pro_bar> Bars = new Dictionary<string, pro_bar>();
    public EscapeMenu EscapeMenu;
    public GameObject EscapeMenuDisplay;

    /// <summary>
    /// Each name is the GameObject name of a power button under MainGUI and, with "_ProgressBar"
    /// appended, the name of its bar. The six EscapeMenu assignments at the end of the constructor
    /// look up exactly these keys, so renaming or dropping one makes the dictionary indexer throw
    /// KeyNotFoundException there.
    /// </summary>
    static readonly string[] Powers = { "Single", "Row", "Col", "Dimension3X3", "Random25", "Suffle" };

    // The player "p" with next level `level`; Match3_Creator is created first so that its Start
    // runs before Load's.
    public LevelScene(int level, int doller = 0, bool timed = false)
    {
        // The level is stored as a string ("" + level), the dollars and the timed flag as ints and
        // the volume as a float, so each key has to be read back with the PlayerPrefs getter of
        // that type.
        PlayerPrefs.SetString("cur_Playername", "p");
        PlayerPrefs.SetString("p_NextLevel", "" + level);
        PlayerPrefs.SetInt("p_Doller", doller);
        // PlayerPrefs has no bool setter, so timed is saved as 1 or 0.
        PlayerPrefs.SetInt("pTimedMode", timed ? 1 : 0);
        PlayerPrefs.SetFloat("SoundVol", 1f);

        var board = new GameObject("Match3_Creator");
        board.transform.position = new Vector3(-4.45f, 4.45f, 0f);
        board.AddComponent<AudioSource>();
        Creator = board.AddComponent<Match3_Creator>();

        var loader = new GameObject("Load");
        Load = loader.AddComponent<Load>();
        // Load and Match3_Creator point at each other. Setting both fields here is enough because
        // no Awake or Start runs before the first Host.Frame.
        Load.Match3_Creators = Creator;
        Creator.Load = Load;

        var cameraObject = new GameObject("Main Camera");
        cameraObject.transform.position = new Vector3(0f, 0f, -10f);
        // Press converts tile positions into mouse positions through this Camera.
        Camera = cameraObject.AddComponent<Camera>();
        Match3Camera = cameraObject.AddComponent<Match3Camera>();
        Match3Camera.Match3_Creator = Creator;
        Match3Camera.Load = Load;
        // The tutorial objects are assets made by Prefab, so their scripts never run and Find
        // cannot see them. The matching _loc objects are plain objects that stay in the scene.
        Match3Camera.Tutorial_Match3 = Prefab("Tutorial_Match3");
        Match3Camera.Tutorial_Customer = Prefab("Tutorial_Customer");
        Match3Camera.Tutorial_Smook = Prefab("Tutorial_Smook");
        Match3Camera.Tutorial_Fire = Prefab("Tutorial_Fire");
        Match3Camera.Tutorial_singleVine = Prefab("Tutorial_singleVine");
        Match3Camera.Tutorial_DoubleVine = Prefab("Tutorial_DoubleVine");
        Match3Camera.Tutorial_Match3_loc = new GameObject("Tutorial_Match3_loc");
        Match3Camera.Tutorial_Customer_loc = new GameObject("Tutorial_Customer_loc");
        Match3Camera.Tutorial_Smook_loc = new GameObject("Tutorial_Smook_loc");
        Match3Camera.Tutorial_Fire_loc = new GameObject("Tutorial_Fire_loc");
        Match3Camera.Tutorial_singleVine_loc = new GameObject("Tutorial_singleVine_loc");
        Match3Camera.Tutorial_DoubleVine_loc = new GameObject("Tutorial_DoubleVine_loc");
        Creator.Match3Camera = Match3Camera;

        var tile = Prefab("Match3BG");
        // The template is scaled to zero. Renderer, BoxCollider and Match3_BG are added after it
        // has become an asset, so AddComponent does not register Match3_BG with the Host, and the
        // template's own script never runs.
        tile.transform.localScale = Vector3.zero;
        tile.AddComponent<Renderer>();
        tile.AddComponent<BoxCollider>().size = new Vector3(1f, 1f, 0f);
        tile.AddComponent<Match3_BG>();
        Creator.Match3BG = tile;
        Creator.Match3Objects = new Match3_obj[8];
        for (int i = 0; i < 8; i++)
        {
            var item = new GameObject("Item" + i);
            item.transform.localScale = Vector3.zero;
            var child = new GameObject("Child");
            child.transform.parent = item.transform;
            Creator.Match3Objects[i] = item.AddComponent<Match3_obj>();
            Creator.Match3Objects[i].Match3_childAnim = child.AddComponent<Match3_childAnim>();
            // MakePrefab runs only after "Child" is attached, because it recurses into the
            // children present at the call. A child added later would stay in the scene with its
            // Match3_childAnim running.
            Host.MakePrefab(item);
        }
        // Level 1's fixed layout: indices into the level's five item types, no line of three.
        Creator.Level1_temp = new int[121];
        // Cell i is row i/11 and column i%11, and gets (row + 2*column) mod 5. Row 0 reads 0 2 4 1
        // 3 0 2 4 1 3 0 and row 1 adds one to each value, so neighbours across differ by 2 and
        // neighbours down by 1, mod 5, and are never equal.
        for (int i = 0; i < 121; i++) Creator.Level1_temp[i] = (i / 11 + 2 * (i % 11)) % 5;
        Creator.chainObject = new[] { Prefab("SingleChain"), Prefab("DoubleChain") };
        Creator.helper = Prefab("helper");
        Creator.smookobj = Prefab("smook");
        Creator.Fireobj = Prefab("fire");
        var effect = Prefab("Effect");
        effect.AddComponent<Effect>();
        Creator.Effect = effect;
        Creator.EffectTarget = new GameObject("villen");
        Creator.EffectTarget.transform.position = new Vector3(8f, 4f, 0f);
        Creator.Match3_Selected = new GameObject("Match3_Selected");
        Creator.CameragameObject = cameraObject;
        Creator.Match3 = new AudioClip { name = "Match3" };
        Creator.swap = new AudioClip { name = "swap" };
        Creator.Chain = new AudioClip { name = "Chain" };
        Creator.wrongclick = new AudioClip { name = "wrongclick" };

        var background = new GameObject("GamePlayBG");
        background.AddComponent<Renderer>();
        background.AddComponent<GamePlayBG>().images = new[] { new Texture2D(), new Texture2D() };
        var leafs = new GameObject("Leafs");
        for (int i = 0; i < 3; i++) Animated(leafs, "Leaf" + i);
        leafs.AddComponent<Leafs_Animation>();
        var decor = new GameObject("Anim").AddComponent<Anim>();
        decor.obj = new[] { Animated(leafs, "Bird") };

        var gui = new GameObject("GUI");
        MainGUI = Child(gui, "MainGUI");
        Creator.MainGUIDisplay = MainGUI;
        Creator.Customer_Items = new GameObject[8];
        // Customer_Items holds eight entries, as many as Match3Objects, and Customers holds six.
        // All of them are Animated children of MainGUI.
        for (int i = 0; i < 8; i++) Creator.Customer_Items[i] = Animated(MainGUI, "Customer_Item" + i);
        Creator.Customers = new GameObject[6];
        for (int i = 0; i < 6; i++) Creator.Customers[i] = Animated(MainGUI, "Customer" + i);
        Creator.Customers_Text = Animated(MainGUI, "Customers_Text");
        Creator.Customer_needed_num = Label(MainGUI, "Customer_needed_num");
        Creator.customerDetails = Label(MainGUI, "customerDetails");
        Creator.levelname = Label(MainGUI, "levelname");
        Creator.Doller_label = Label(MainGUI, "Doller_label");
        Creator.fireL = Label(MainGUI, "fireL");
        Creator.smookL = Label(MainGUI, "smookL");
        Creator.singleChainL = Label(MainGUI, "singleChainL");
        Creator.DoubleChainL = Label(MainGUI, "DoubleChainL");
        Creator.fireGO = Animated(MainGUI, "fireGO");
        Creator.smookGO = Animated(MainGUI, "smookGO");
        Creator.SingleChainGO = Animated(MainGUI, "SingleChainGO");
        Creator.DoubleChainGO = Animated(MainGUI, "DoubleChainGO");
        Creator.fireGOL = Animated(MainGUI, "fireGOL");
        Creator.smookGOL = Animated(MainGUI, "smookGOL");
        Creator.SingleChainGOL = Animated(MainGUI, "SingleChainGOL");
        Creator.DoubleChainGOL = Animated(MainGUI, "DoubleChainGOL");

        var bar = Child(MainGUI, "Customer_Bar");
        bar.AddComponent<UISlider>();
        Customer_Bar = bar.AddComponent<Customer_Bar>();
        Creator.Customer_Bar = Customer_Bar;
        FailMenu = Child(gui, "FailMenu");
        FailMenu.active = false;
        Customer_Bar.MainGUI = MainGUI;
        Customer_Bar.FailMenu = FailMenu;

        LevelCompletedMenu = Child(gui, "levelcompletedmenu");
        // Only the menu object itself is made inactive. A child keeps its own active flag in this
        // Host, so the labels created under LevelCompletedMenu stay reachable by Find and their
        // scripts still run while the menu is hidden.
        LevelCompletedMenu.active = false;
        Creator.levelcompletedmenu = LevelCompletedMenu;
        Creator.DollerEarned = Label(LevelCompletedMenu, "DollerEarned");
        Creator.num_cus_Missed = Label(LevelCompletedMenu, "num_cus_Missed");
        Creator.num_of_Match = Label(LevelCompletedMenu, "num_of_Match");
        Creator.Time_Taken = Label(LevelCompletedMenu, "Time_Taken");

        var pause = new GameObject("EscapeMenu");
        // EscapeMenu sits on its own object, which stays active, so its script keeps running while
        // EscapeMenuDisplay, created inactive, is hidden.
        EscapeMenu = pause.AddComponent<EscapeMenu>();
        EscapeMenuDisplay = Child(gui, "EscapeMenuDisplay");
        EscapeMenuDisplay.active = false;
        EscapeMenu.EscapeMenuDisplay = EscapeMenuDisplay;
        EscapeMenu.MainGUIDisplay = MainGUI;
        EscapeMenu.Customer_Bar = Customer_Bar;
        foreach (string power in Powers)
        {
            var button = Child(MainGUI, power);
            Child(button, "Icon");
            PowerButtons[power] = button.AddComponent<PowerButton>();
            PowerButtons[power].Match3Camera = Match3Camera;
            PowerButtons[power].Match3_Creator = Creator;
            // Each bar object carries a UISlider beside its pro_bar. activateGameObject points the
            // bar at its button, and progr below points the button back at the bar.
            var barObject = Child(MainGUI, power + "_ProgressBar");
            barObject.AddComponent<UISlider>();
            Bars[power] = barObject.AddComponent<pro_bar>();
            Bars[power].activateGameObject = button;
            PowerButtons[power].progr = Bars[power];
        }
        EscapeMenu.Single_progressBar = Bars["Single"];
        EscapeMenu.Row_ProgressBar = Bars["Row"];
        EscapeMenu.Col_ProgressBar = Bars["Col"];
        EscapeMenu.Dimension3X3_ProgressBar = Bars["Dimension3X3"];
        EscapeMenu.Random25_ProgressBar = Bars["Random25"];
        EscapeMenu.Suffle_ProgressBar = Bars["Suffle"];
    }

    /// <summary>
    /// The object leaves the scene as soon as it is made: Find misses it, its scripts do not run,
    /// and components added to it afterwards are not registered with the Host either.
    /// </summary>
    static GameObject Prefab(string name)
    {
        return Host.MakePrefab(new GameObject(name));
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    static GameObject Animated(GameObject parent, string name)
    {
        var go = Child(parent, name);
        // With the Animation in place, the object's animation shortcut returns a component rather
        // than null.
        go.AddComponent<Animation>();
        return go;
    }

    static UILabel Label(GameObject parent, string name)
    {
        return Child(parent, name).AddComponent<UILabel>();
    }

    // Runs frames until the reveal has shown every cell (the tutorials are then armed).
    public void RunUntilRevealed()
    {
        // 2000 frames of 1/60 s cap the wait at about 33.3 unscaled seconds. If starttutorialmode
        // never turns true the loop simply ends, and the caller cannot tell a finished reveal from
        // a timeout.
        for (int i = 0; i < 2000 && !Match3Camera.starttutorialmode; i++) Host.Frame(1f / 60f);
    }

    // The item number at each cell, row by row.
    public int[] Board()
    {
        var cells = new int[121];
        // Cell row*11 + column is read from Match3Obj[row].col_num[column]; for example, cell 25
        // is row 2, column 3.
        for (int i = 0; i < 121; i++) cells[i] = Creator.Match3Obj[i / 11].col_num[i % 11];
        return cells;
    }

    // The mouse moves onto the tile of the given cell (Unity sends OnMouseEnter), presses and
    // releases the left button, and moves off (OnMouseExit).
    public void Press(int cell)
    {
        GameObject tile = Creator.Created_Match3BG[cell];
        // The mouse position is set before the messages and frames, so anything that reads
        // Input.mousePosition during the click sees this tile's screen point.
        Input.mousePosition = Camera.WorldToScreenPoint(tile.transform.position);
        tile.SendMessage("OnMouseEnter");
        // The button is held down through one frame and released through the next, so the press
        // and the release fall in different frames.
        Input.SetMouseButton(0, true);
        Host.Frame(1f / 60f);
        Input.SetMouseButton(0, false);
        Host.Frame(1f / 60f);
        tile.SendMessage("OnMouseExit");
    }

    // Two neighbouring cells whose swap lines up three equal items, or null when there is none.
    public int[] FindMatchingSwap()
    {
        int[] cells = Board();
        for (int a = 0; a < 121; a++)
        {
            // Each pair of neighbours is tried once, as a with its right neighbour a+1 and with
            // the cell below, a+11.
            foreach (int b in new[] { a + 1, a + 11 })
            {
                // In column 10, a+1 would wrap to the first cell of the next row, and a b of 121
                // or more lies below the last row. For a = 10, only b = 21 is tried.
                if (b >= 121 || (b == a + 1 && a % 11 == 10)) continue;
                // The swap is made on a copy, so cells keeps the real board for the pairs that
                // follow.
                int[] swapped = (int[])cells.Clone();
                swapped[a] = cells[b];
                swapped[b] = cells[a];
                // Only the two moved cells can complete a new line, so testing them is enough. The
                // first such pair in row-major order is returned, with a < b.
                if (InLine(swapped, a) || InLine(swapped, b)) return new[] { a, b };
            }
        }
        return null;
    }

    static bool InLine(int[] cells, int cell)
    {
        // Counts the run of v through the cell along its row and its column, with the cell itself
        // counted once. With 3 3 3 3 in columns 0 to 3 and the cell in column 2, the left loop
        // adds 2 and the right loop 1, so across = 4. The loops stop at the grid's edges, so a run
        // never wraps onto another row.
        int row = cell / 11, col = cell % 11, v = cells[cell];
        int across = 1, down = 1;
        for (int c = col - 1; c >= 0 && cells[row * 11 + c] == v; c--) across++;
        for (int c = col + 1; c < 11 && cells[row * 11 + c] == v; c++) across++;
        for (int r = row - 1; r >= 0 && cells[r * 11 + col] == v; r--) down++;
        for (int r = row + 1; r < 11 && cells[r * 11 + col] == v; r++) down++;
        return across >= 3 || down >= 3;
    }
}
