/*
 * Refills and clears cells of an 11x11 board held in Match3Obj, where each row holds parallel
 * per-column arrays (piece, colour number, chain level, background level, disabled flag), and flat
 * arrays such as smookandFire use the index row*11+column. generateObject fills empty cells by
 * pulling the nearest piece from lower-indexed rows, first straight, then along either diagonal,
 * and spawns random pieces where allowed. It cancels its own scheduled invocation once its count
 * of settled cells equals numcurrentactiveobj. DestoryMatch3 and DestoryMatch3_falldown apply one
 * hit to a cell, removing a chain level first, then a background level, and only then the piece.
 * checktheobjectMatchingObject asks checkmove1 about every cell to find any available move.
 */
using UnityEngine;
using System;

public partial class Match3_Creator : MonoBehaviour
{
    /// <summary>
    /// Runs one refill pass, then counts settled cells. Rows are visited in rising order and a
    /// pulled piece leaves a hole in a lower-indexed row that was already visited. That hole is
    /// filled only on a later call, so the pass must repeat until it cancels itself.
    /// </summary>
    void generateObject()
    {
        int i, j, k, m, g;
        bool row_bot, row_left, row_right, bc1, bc2, bc3, bc4, bc5, bc6;
        bc1 = bc2 = bc3 = bc4 = bc5 = false;
        bc6 = true;
        bool cc1 = false;
        bool cc2 = false;
        bool cc3 = false;
        row_bot = false;
        row_left = false;
        row_right = false;
        bc4 = false;
        bc5 = false;
        //this is to count the number of null array in hte current pattern

        checkmovingobjnum = 0;
        // Row 0 has no row above it to pull from, so it is handled there and this loop starts at
        // row 1.
        generatefirstrow();
        i = 1;
        while (i < 11)
        {
            j = 0;
            while (j < 11)
            {
                //if the target is dead, but there were ojbects created
                if (Match3Obj[i].match3_obj_created[j] == null && (Match3Obj[i].disableobj[j] != 0))
                {
                    //for some reason, if it already created and dead
                    //this is the first objcet after the first row
                    k = i - 1;
                    m = j;
                    g = j - 1;
                    //go search the ones with in the middle
                    while (k > -1)
                    {
                        // A disabled cell blocks the column, and no piece is pulled through it.
                        // Setting k to -5 and breaking both end the search.
                        if (Match3Obj[k].disableobj[j] == 0)
                        {
                            k = -5;
                            break;
                        }
                        //ThisField is to test if there was a chain over the object
                        //if so, then dont bot pull this in
                        if (Match3Obj[k].chain[j] == 0 && (row_bot == false))
                            row_bot = false;
                        else
                        {
                            // A chained cell locks its piece, so the search stops. row_bot stays
                            // true, which counts toward the all-blocked test before spawning.
                            row_bot = true;
                            k = -5;
                            break;
                        }

                        // Empty, enabled, unchained cells are skipped and the search goes on
                        // upward. Example: (4,3) empty, (3,3) empty, (2,3) holding a piece, so
                        // that piece moves to (4,3).
                        if ((Match3Obj[k].match3_obj_created[j] != null) && (Match3Obj[k].disableobj[j] != 0) && row_bot == false)
                        {
                            Match3Obj[i].match3_obj_created[j] = Match3Obj[k].match3_obj_created[j];
                            Match3Obj[i].match3_obj_created[j].name = Match3Obj[k].match3_obj_created[j].name;
                            // The moved piece keeps its current position and is given this cell's
                            // location as its target; startmove makes it travel there.
                            Match3Obj[i].match3_obj_created[j].TargetLocation = Match3Obj[i].match3_obj_createdLocation[j];
                            Match3Obj[i].col_num[j] = Match3Obj[k].col_num[j];
                            Match3Obj[i].match3_obj_created[j].startmove = true;
                            // Clearing the source leaves the hole higher up for later cells or the
                            // next pass to fill.
                            Match3Obj[k].match3_obj_created[j] = null;
                            cc1 = true;
                            break;
                        }
                        k--;
                    }
                    //if not found then, search the surroundigns

                    k = i - 1;
                    // The diagonal search runs only when the straight search moved nothing. Each
                    // row up moves one column higher, clamped at 10, so from (5,8) it checks
                    // (4,9), (3,10), (2,10), continuing straight up the edge column.
                    m = j;
                    //go search the ones with in the middle
                    while (k > -1)
                    {
                        if (cc1 == false)
                        {
                            m = m + 1;
                            if (m > 10)
                                m = 10;
                            // As in the straight search, a disabled cell ends this diagonal
                            // without marking it blocked.
                            if (Match3Obj[k].disableobj[m] == 0)
                                break;
                            //ThisField is to test if there was a chain over the object
                            //if so, then dont bot pull this in
                            if (Match3Obj[k].chain[m] == 0 && (row_left == false))
                                row_left = false;
                            else
                            {
                                row_left = true;
                                k = -5;
                                break;
                            }

                            if (m <= 10 && (Match3Obj[k].match3_obj_created[m] != null) && (Match3Obj[k].disableobj[m] != 0) && row_left == false)
                            {
                                Match3Obj[i].match3_obj_created[j] = Match3Obj[k].match3_obj_created[m];
                                Match3Obj[i].match3_obj_created[j].name = Match3Obj[k].match3_obj_created[m].name;
                                Match3Obj[i].match3_obj_created[j].TargetLocation = Match3Obj[i].match3_obj_createdLocation[j];
                                Match3Obj[i].col_num[j] = Match3Obj[k].col_num[m];
                                Match3Obj[i].match3_obj_created[j].startmove = true;
                                Match3Obj[k].match3_obj_created[m] = null;
                                cc1 = true;
                                break;
                            }
                        }
                        k--;
                    }

                    k = i - 1;
                    m = j;
                    // Mirrors the previous search toward lower columns, clamped at 0, so from
                    // (5,1) it checks (4,0), (3,0) and so on.
                    g = j;
                    //go search the ones with in the middle
                    while (k > -1)
                    {
                        if (cc1 == false)
                        {
                            g = g - 1;

                            if (g < 0)
                                g = 0;
                            if (Match3Obj[k].disableobj[g] == 0)
                                break;
                            //ThisField is to test if there was a chain over the object
                            //if so, then dont bot pull this in
                            if (Match3Obj[k].chain[g] == 0 && (row_right == false))
                                row_right = false;
                            else
                            {
                                row_right = true;
                                k = -5;
                                break;
                            }

                            if (g >= 0 && (Match3Obj[k].match3_obj_created[g] != null) && (Match3Obj[k].disableobj[g] != 0) && row_right == false)
                            {
                                Match3Obj[i].match3_obj_created[j] = Match3Obj[k].match3_obj_created[g];
                                Match3Obj[i].match3_obj_created[j].name = Match3Obj[k].match3_obj_created[g].name;
                                Match3Obj[i].match3_obj_created[j].TargetLocation = Match3Obj[i].match3_obj_createdLocation[j];
                                Match3Obj[i].col_num[j] = Match3Obj[k].col_num[g];
                                Match3Obj[i].match3_obj_created[j].startmove = true;
                                Match3Obj[k].match3_obj_created[g] = null;
                                cc1 = true;
                                break;
                            }
                        }
                        k--;
                    }
                    //now craete the new objects
                    if (row_bot == true && row_left == true && row_right == true)
                        cc2 = true;
                    // A new piece is spawned only in a cell still empty, enabled, flagged 1 in
                    // genthematch3obj (for (3,4) that is index 37) and not blocked by chains in
                    // all three directions. If only some directions hit a chain, the cell still
                    // gets a new piece.
                    if (Match3Obj[i].match3_obj_created[j] == null && (Match3Obj[i].disableobj[j] != 0) && genthematch3obj[i * 11 + j] == 1 && cc2 == false && cc1 == false)
                    {
                        //create a new random object
                        Match3Obj[i].col_num[j] = randomselectedobject[UnityEngine.Random.Range(0, 5)];
                        // The integer Random.Range(0,5) yields 0 to 4, so one of the first five
                        // entries of randomselectedobject is chosen as the colour and prefab
                        // index.
                        Match3Obj[i].match3_obj_created[j] = Instantiate(Match3Objects[Match3Obj[i].col_num[j]], Match3Obj[i].match3_obj_createdLocation[j], Quaternion.identity) as Match3_obj;
                        Match3Obj[i].match3_obj_created[j].gameObject.GetComponent<Match3_obj>().startanimation = true;
                        Match3Obj[i].match3_obj_created[j].gameObject.transform.eulerAngles = new Vector3(90f, 180f, 0f);
                        Match3Obj[i].match3_obj_created[j].gameObject.transform.parent = this.transform;
                        // The object's name becomes its colour number as text, such as "2".
                        Match3Obj[i].match3_obj_created[j].gameObject.name = "" + Match3Obj[i].col_num[j];
                    }
                }
                // Search flags are reset for each cell so a chain found for one column does not
                // block the next.
                row_bot = false;
                row_left = false;
                row_right = false;
                j++;
                cc1 = false;
                cc2 = false;
                cc3 = false;
            }
            i++;
        }
        // the next condition is to test if there are still empty obj in the pattern
        i = 0;
        // Counting phase: scans every cell, including row 0, to tell whether the board can still
        // change.
        while (i < 11)
        {
            for (int g1 = 0; g1 < 11; g1++)
            {
                if (i - 1 >= 0)
                {
                    // bc1 means the straight source above is chained or empty, and bc2 and bc3
                    // mean the same for the two diagonal sources.
                    if (Match3Obj[i - 1].chain[g1] != 0 || Match3Obj[i - 1].match3_obj_created[g1] == null)
                    {
                        bc1 = true;
                    }
                }
                if ((i - 1 >= 0) && g1 + 1 <= 10)
                {
                    if (Match3Obj[i - 1].chain[g1 + 1] != 0 || Match3Obj[i - 1].match3_obj_created[g1 + 1] == null)
                    {
                        bc2 = true;
                    }
                }
                if ((i - 1 >= 0) && (g1 - 1 >= 0))
                {
                    if (Match3Obj[i - 1].chain[g1 - 1] != 0 || Match3Obj[i - 1].match3_obj_created[g1 - 1] == null)
                    {
                        bc3 = true;
                    }
                }
                // At the board's side edges the missing diagonal counts as blocked. In row 0 all
                // three flags stay false.
                if (g1 - 1 < 0 && i - 1 >= 0)
                {
                    bc3 = true;
                }
                if (g1 + 1 > 10 && i - 1 >= 0)
                {
                    bc2 = true;
                }
                // An enabled, empty, non-spawn cell whose three sources are all blocked can never
                // be filled, so it counts as settled. Clearing bc6 keeps the next test from
                // handling it again.
                if (Match3Obj[i].disableobj[g1] != 0 && bc1 == true && bc2 == true && bc3 == true && Match3Obj[i].match3_obj_created[g1] == null && bc6 == true && genthematch3obj[i * 11 + g1] == 0)
                {
                    bc6 = false;
                    checkmovingobjnum++;
                }
                // Filled enabled cells are counted. An enabled empty cell that could still be
                // filled resets the running count to zero, so only cells after it are counted.
                if (bc6 == true && Match3Obj[i].disableobj[g1] != 0)
                    if (Match3Obj[i].match3_obj_created[g1] != null)
                    {
                        checkmovingobjnum++;
                    }
                    else
                        checkmovingobjnum = 0;
                // All flags are reset before the next cell.
                bc6 = true;
                bc1 = false;
                bc2 = false;
                bc3 = false;
                bc4 = false;
                bc5 = false;
                bc6 = true;
                //if meet conditions, thne tag the checker object with 2
            }

            i++;
            //if the tag is 0 then meet the condition

        }
        // The pass stops repeating once the settled count matches numcurrentactiveobj.
        if (checkmovingobjnum == numcurrentactiveobj)
        {
            startgenerate = this.finallydestroyed;
            // CancelInvoke by name stops any Invoke or InvokeRepeating of this method scheduled on
            // this component.
            this.CancelInvoke("generateObject");
        }

    }

    //this is chaecking function if theere is any matching shape
    bool checktheobjectMatchingObject()
    {
        // 121 covers every flat cell index of the 11x11 board that checkmove1 takes.
        for (int i = 0; i < 121; i++)
        {
            checkmove1(i);
            // checkmove1 leaves four flags in allowednum1, and any one set to 1 means a move
            // exists. All four are cleared before returning true, so the next scan starts from
            // zero.
            if (allowednum1[0] == 1)
            {
                allowednum1[0] = 0; allowednum1[1] = 0;
                allowednum1[2] = 0; allowednum1[3] = 0;
                return true;
            }
            if (allowednum1[1] == 1)
            {
                allowednum1[0] = 0; allowednum1[1] = 0;
                allowednum1[2] = 0; allowednum1[3] = 0;
                return true;
            }
            if (allowednum1[2] == 1)
            {
                allowednum1[0] = 0; allowednum1[1] = 0;
                allowednum1[2] = 0; allowednum1[3] = 0;
                return true;
            }
            if (allowednum1[3] == 1)
            {
                allowednum1[0] = 0; allowednum1[1] = 0;
                allowednum1[2] = 0; allowednum1[3] = 0;
                return true;
            }

        }

        // When no cell reports a move, the flags are left as checkmove1 set them.
        return false;
    }

    /// <summary>
    /// Applies one hit to a cell. On a chained cell only the chain is weakened, and the piece and
    /// background are left alone.
    /// </summary>
    void DestoryMatch3(int i, int col1)
    {
        if (Match3Obj[i].disableobj[col1] != 0)
        {
            if (Match3Obj[i].chain[col1] == 0)
            {
                // The piece is removed only when the cell has no background level. With a
                // background, the hit strips a level and the piece stays.
                if (Match3Obj[i].BG[col1] == 0 && Match3Obj[i].match3_obj_created[col1] != null)
                {
                    if ((Match3Obj[i].match3_obj_created[col1].gameObject) != null)
                    {
                        // DestroyImmediate removes the object within this call rather than at the
                        // end of the frame.
                        DestroyImmediate(Match3Obj[i].match3_obj_created[col1].gameObject);
                    }
                    Match3Obj[i].match3_obj_created[col1] = null;

                }
                // Level 1 is checked before level 2, so a level-2 background drops to 1 and stops
                // there: one hit lowers it one step.
                if (Match3Obj[i].BG[col1] == 1)
                {
                    if (smookandFire[i * 11 + col1] != null)
                    {
                        Destroy(smookandFire[i * 11 + col1]);
                    }
                    Match3Obj[i].BG[col1] = 0;
                    this.smook_count--;
                }
                if (Match3Obj[i].BG[col1] == 2)
                {
                    if (smookandFire[i * 11 + col1] != null)
                    {
                        Destroy(smookandFire[i * 11 + col1]);
                        // The smoke effect replacing the fire sits 0.1 below and 0.3 lower in z
                        // than the background tile.
                        temp_loc = new Vector3(Created_Match3BG[i * 11 + col1].gameObject.transform.position.x, Created_Match3BG[i * 11 + col1].gameObject.transform.position.y - 0.1f, Created_Match3BG[i * 11 + col1].gameObject.transform.position.z - 0.3f);
                        smookandFire[i * 11 + col1] = Instantiate(smookobj, temp_loc, Quaternion.identity) as GameObject;
                        // fire_count is lowered only when a fire effect existed, but the level
                        // drops to 1 either way.
                        this.fire_count--;
                    }
                    Match3Obj[i].BG[col1] = 1;
                }
            }
            // The same ordering applies to chains: a double chain becomes single in this hit, not
            // removed.
            if (Match3Obj[i].chain[col1] == 1)
            {
                Match3Obj[i].chain[col1] = 0;
                Destroy(Match3Obj[i].chainObject_created[col1]);
            }
            if (Match3Obj[i].chain[col1] == 2)
            {
                Match3Obj[i].chain[col1] = 1;


                // The single chain takes the cell's position with z set to -5.
                temploc = Match3Obj[i].match3_obj_createdLocation[col1];
                temploc.z = -5f;
                Destroy(Match3Obj[i].chainObject_created[col1]);
                tempGameObject = Instantiate(chainObject[0], temploc, Quaternion.identity) as GameObject;
                tempGameObject.transform.eulerAngles = new Vector3(90f, 180f, 0f);
                tempGameObject.gameObject.transform.localScale = new Vector3(.5F, .5f, .5f);
                // The new chain is scaled to half size and parented to the background tile at
                // index i*row+col1.
                tempGameObject.gameObject.transform.parent = Created_Match3BG[i * row + col1].transform;
                Match3Obj[i].chainObject_created[col1] = tempGameObject;
            }
        }
    }

    /// <summary>
    /// Same hit rules as DestoryMatch3, but a removed piece is thrown off the board by physics
    /// instead of vanishing. The chain hits also update the chain goal counters. A cell off the
    /// board (row or column -1 or 11, from a 3x3 at the edge) is passed over.
    /// </summary>
    void DestoryMatch3_falldown(int i, int col1)
    {
        if (i < 0 || i > 10 || col1 < 0 || col1 > 10) return;
        if (Match3Obj[i].disableobj[col1] != 0)
        {
            if (Match3Obj[i].chain[col1] == 0)
            {
                if (Match3Obj[i].BG[col1] == 0 && Match3Obj[i].match3_obj_created[col1] != null)
                {
                    if ((Match3Obj[i].match3_obj_created[col1].gameObject) != null)
                    {
                        #region falling down animation
                        //animate this object
                        Match3Obj[i].match3_obj_created[col1].gameObject.AddComponent<Rigidbody>();
                        // The piece is shifted 1 unit along -z before it is handed to physics.
                        Match3Obj[i].match3_obj_created[col1].gameObject.transform.position = new Vector3(Match3Obj[i].match3_obj_created[col1].gameObject.transform.position.x, Match3Obj[i].match3_obj_created[col1].gameObject.transform.position.y, Match3Obj[i].match3_obj_created[col1].gameObject.transform.position.z - 1f);
                        Rigidbody rbody = Match3Obj[i].match3_obj_created[col1].gameObject.GetComponent<Rigidbody>();
                        // Integer ranges give an upward force from 70 to 199 and a spin torque
                        // from -100 to 999.
                        rbody.AddForce(Vector3.up * UnityEngine.Random.Range(70, 200));
                        rbody.AddTorque(Vector3.forward * UnityEngine.Random.Range(-100, 1000));
                        // The object is destroyed after 5 seconds, while its slot is cleared at
                        // once, so refill treats the cell as empty as the piece falls.
                        Destroy(Match3Obj[i].match3_obj_created[col1].gameObject, 5f);
                        #endregion
                    }
                    Match3Obj[i].match3_obj_created[col1] = null;

                }
                if (Match3Obj[i].BG[col1] == 1)
                {
                    if (smookandFire[i * 11 + col1] != null)
                    {
                        Destroy(smookandFire[i * 11 + col1]);
                    }
                    Match3Obj[i].BG[col1] = 0;
                    this.smook_count--;
                }
                if (Match3Obj[i].BG[col1] == 2)
                {
                    if (smookandFire[i * 11 + col1] != null)
                    {
                        Destroy(smookandFire[i * 11 + col1]);
                        // The smoke that replaces a fire is placed exactly as in DestoryMatch3.
                        temp_loc = new Vector3(Created_Match3BG[i * 11 + col1].gameObject.transform.position.x, Created_Match3BG[i * 11 + col1].gameObject.transform.position.y - 0.1f, Created_Match3BG[i * 11 + col1].gameObject.transform.position.z - 0.3f);
                        smookandFire[i * 11 + col1] = Instantiate(smookobj, temp_loc, Quaternion.identity) as GameObject;
                        this.fire_count--;

                    }
                    Match3Obj[i].BG[col1] = 1;
                }
            }
            if (Match3Obj[i].chain[col1] == 1)
            {
                Match3Obj[i].chain[col1] = 0;
                Destroy(Match3Obj[i].chainObject_created[col1]);
                //for level 19
                this.singlechain_count--;
            }
            if (Match3Obj[i].chain[col1] == 2)
            {
                Match3Obj[i].chain[col1] = 1;


                temploc = Match3Obj[i].match3_obj_createdLocation[col1];
                // The new single chain sits at z -8 here, unlike the -5 used by DestoryMatch3.
                temploc.z = -8f;
                Destroy(Match3Obj[i].chainObject_created[col1]);
                tempGameObject = Instantiate(chainObject[0], temploc, Quaternion.identity) as GameObject;
                tempGameObject.transform.eulerAngles = new Vector3(90f, 180f, 0f);
                tempGameObject.gameObject.transform.localScale = new Vector3(.5F, .5f, .5f);
                tempGameObject.gameObject.transform.parent = Created_Match3BG[i * row + col1].transform;
                Match3Obj[i].chainObject_created[col1] = tempGameObject;
                //for level 19
                this.doublechain_count--;
            }
        }
        // Every on-board call, even on a disabled cell, ends by calling FindMatch3Object and
        // resetting numberofselection.
        this.FindMatch3Object();
        this.numberofselection = 0;

    }

    /// <summary>
    /// Removes a piece whatever its chain or background level and clears a chain of any level in
    /// one step, leaving the background level unchanged. A cell without a piece is skipped, so a
    /// chain on it stays.
    /// </summary>
    void DestoryMatch3all(int i, int col1)
    {
        if (Match3Obj[i].match3_obj_created[col1] != null && Match3Obj[i].disableobj[col1] != 0)
        {
            // Destroy here is deferred to the end of the frame, unlike the DestroyImmediate in
            // DestoryMatch3.
            Destroy(Match3Obj[i].match3_obj_created[col1].gameObject);
            Match3Obj[i].match3_obj_created[col1] = null;
            if (Match3Obj[i].chain[col1] > 0)
            {
                Match3Obj[i].chain[col1] = 0;
                Destroy(Match3Obj[i].chainObject_created[col1]);

            }


            //if it is a bg, then it wont delete the real object.
            if (Match3Obj[i].BG[col1] > 0)
            {
                Destroy(Match3Obj[i].match3_obj_created[col1]);
                Match3Obj[i].match3_obj_created[col1] = null;
            }
        }
    }
}
