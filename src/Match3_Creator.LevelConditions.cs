/*
 * Builds the per-level setup of a Match3_Creator from the string Load.levelname, all inside one
 * method, setupconition. It first empties three integer lists on levelconditions and writes a
 * level label. It then runs one hundred string tests, of which at most one block matches; that
 * block fills num_Customer, the list numberofobjectneed and customerfiled for its level. A final
 * loop runs num_Customer times and, for each index, copies one of the first five slots of
 * randomselectedobject into objectneeded and appends a random number from 0 to 4 to anim.
 * Afterwards the three lists line up by index, and currentitem is 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Match3_Creator : MonoBehaviour
{

	/// <summary>
	/// Reads Load.levelname and uses levelconditions, levelname and randomselectedobject directly,
	/// so each must be assigned before the call. Every call rebuilds the level state rather than
	/// adding to it, so a second call for the same name gives the same counts with fresh random
	/// draws. The order of steps matters: the lists are created first, the matching level block
	/// then fixes num_Customer, and only then can the loop size objectneeded and anim to that
	/// count.
	/// </summary>
	void setupconition ()
	{

		// A new list replaces the old one instead of clearing it, so a repeat call never inherits
		// entries from the previous level. Any code still holding the previous list object keeps
		// its old contents.
		levelconditions.numberofobjectneed = new List<int> ();

		// Stays empty until the final loop, which appends exactly one value from 0 to 4 on each of
		// its num_Customer passes.
		levelconditions.anim = new List<int> ();

		// Also filled only by the final loop. After it, objectneeded[i], anim[i] and, when a level
		// block matched, numberofobjectneed[i] all describe the same index i.
		levelconditions.objectneeded = new List<int> ();

		// Default used when no block below matches. Every matching block overwrites it: levels 1
		// to 16, 78 and 91 to 100 set 1, and all other levels from 17 to 90 set 2.
		levelconditions.customerfiled = 2;

		// For Load.levelname "7" the label reads "Level : Level-7". C# concatenation turns a null
		// name into an empty string, giving "Level : Level-". The name is shown as it stands,
		// whether or not any block below matches it.
		levelname.text = "Level : Level-" + Load.levelname;



		// These are separate if statements, not an else-if chain, so all one hundred comparisons
		// run on every call; since the literals all differ, at most one block executes. The ==
		// test is exact string equality, so "01", " 1" or "1.0" match nothing. With no match,
		// numberofobjectneed stays empty and customerfiled stays 2. num_Customer is not touched
		// here in that case, so the loop at the end uses whatever value it held before this call.
		if (Load.levelname == "1") {

			// Sets how many passes the final loop makes. Each block keeps this equal to the number
			// of Add calls after it, which is what keeps numberofobjectneed the same length as
			// objectneeded and anim.
			levelconditions.num_Customer = 2;

			// Entries are positional: index 0 gets 1 and index 1 gets 3, matching objectneeded[0]
			// and objectneeded[1] drawn later. Swapping these two lines changes which random draw
			// each number sits beside, even though the total of 4 stays the same.
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (3);

			// Level 1 overrides the default of 2 with 1, and levels 2 to 16 do the same.
			levelconditions.customerfiled = 1;

		}







		// Level 2 keeps two entries but raises them to 2 and 5, a total of 7 against level 1's 4.
		if (Load.levelname == "2") {

			levelconditions.num_Customer = 2;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 1;

		}




		// Level 3 is the last two-entry level: [3, 5], total 8.
		if (Load.levelname == "3") {

			levelconditions.num_Customer = 2;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 1;

		}



		// Levels 4 to 16 each set three entries. For example, level 4 gives num_Customer 3 and
		// numberofobjectneed [3, 5, 5]. If the loop then draws positions 2, 0 and 4, objectneeded
		// becomes [randomselectedobject[2], randomselectedobject[0], randomselectedobject[4]],
		// while anim gets three independent values from 0 to 4.
		if (Load.levelname == "4") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 1;

		}

		// Repeated values are allowed: level 5 gives all three indexes the value 6. Nothing here
		// removes duplicates, so each index is stored separately even when the values are equal.
		if (Load.levelname == "5") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);

			levelconditions.customerfiled = 1;

		}

		// Level 6 yields [3, 5, 7], total 15.
		if (Load.levelname == "6") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 1;

		}


		// Level 7 yields [3, 8, 8]; only the order of the Add calls decides which index receives
		// the 3.
		if (Load.levelname == "7") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 1;

		}


		// Level 8 yields [5, 6, 9], total 20.
		if (Load.levelname == "8") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Level 9 yields [5, 7, 9]; level 13 below sets the same three values in the same order.
		if (Load.levelname == "9") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Level 10 yields [5, 9, 9], total 23, the same data as level 14.
		if (Load.levelname == "10") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}

		// Level 11 yields [3, 5, 9], total 17.
		if (Load.levelname == "11") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}

		// Level 12 yields [3, 7, 9], total 19.
		if (Load.levelname == "12") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}

		// Same entries as level 9. The two levels still differ in their objectneeded and anim
		// values, which are drawn fresh on each call.
		if (Load.levelname == "13") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Same entries as level 10: [5, 9, 9].
		if (Load.levelname == "14") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Level 15 yields [7, 9, 9], total 25.
		if (Load.levelname == "15") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Level 16 puts 9 at every index, total 27, the largest sum among the three-entry levels.
		if (Load.levelname == "16") {

			levelconditions.num_Customer = 3;

			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 1;

		}


		// Level 17 starts the four-entry range that runs through level 50. It is also the first
		// block to set customerfiled to 2, which every block up to 90 then sets, except 78.
		if (Load.levelname == "17") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}



		// Level 18 yields [4, 5, 6, 7]; level 32 repeats it.
		if (Load.levelname == "18") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 19 yields [5, 5, 6, 6], total 22.
		if (Load.levelname == "19") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);

			levelconditions.customerfiled = 2;

		}



		// Level 20 yields [5, 5, 6, 7]; levels 28 and 36 set identical lists.
		if (Load.levelname == "20") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}


		// Level 21 yields [5, 6, 6, 7], total 24.
		if (Load.levelname == "21") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}


		// Level 22 yields [6, 6, 6, 7], total 25.
		if (Load.levelname == "22") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}


		if (Load.levelname == "23") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			// Here the values stop rising in order: index 2 gets 4 after two 5s. The order stays
			// as written because numberofobjectneed is never sorted in this method.
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}


		// Level 24 yields [2, 8, 6, 4], total 20.
		if (Load.levelname == "24") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}

		if (Load.levelname == "25") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			// Level 25 puts 1, the smallest value used in these blocks, at index 1. Values across
			// all blocks range from 1 to 9.
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 26 repeats 3 at indexes 0 and 2: [3, 5, 3, 8], total 19.
		if (Load.levelname == "26") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}



		// Level 27 yields [2, 4, 7, 7], total 20.
		if (Load.levelname == "27") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}



		// Same list as level 20.
		if (Load.levelname == "28") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 29 yields [3, 3, 8, 8], total 22.
		if (Load.levelname == "29") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}


		// Level 30 yields [1, 3, 6, 7], total 17.
		if (Load.levelname == "30") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 31 yields [2, 3, 6, 7], total 18.
		if (Load.levelname == "31") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Same list as level 18.
		if (Load.levelname == "32") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}


		// Level 33 yields [3, 4, 8, 7], total 22.
		if (Load.levelname == "33") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 34 puts its largest value, 8, at index 0, and 3 at indexes 1 and 3.
		if (Load.levelname == "34") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}

		// Level 35 yields [3, 4, 6, 9], total 22.
		if (Load.levelname == "35") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 2;

		}

		// Third block with [5, 5, 6, 7], after levels 20 and 28.
		if (Load.levelname == "36") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 37 yields [9, 2, 5, 8], total 24.
		if (Load.levelname == "37") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 38 yields [9, 1, 9, 6], total 25.
		if (Load.levelname == "38") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (6);

			levelconditions.customerfiled = 2;

		}

		// Level 39 yields [4, 3, 9, 7], total 23.
		if (Load.levelname == "39") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 40 yields [7, 5, 8, 3], total 23.
		if (Load.levelname == "40") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}

		// Level 41 yields [2, 4, 8, 3], total 17.
		if (Load.levelname == "41") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}

		// Level 42 yields [8, 5, 3, 8], total 24.
		if (Load.levelname == "42") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 43 yields [2, 6, 8, 5], total 21.
		if (Load.levelname == "43") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}

		// Level 44 yields [7, 4, 8, 4], total 23.
		if (Load.levelname == "44") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}

		// Level 45 sets 7 at all four indexes, total 28.
		if (Load.levelname == "45") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 46 yields [3, 6, 9, 2], total 20.
		if (Load.levelname == "46") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 47 yields [7, 5, 3, 2], total 17.
		if (Load.levelname == "47") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 48 yields [7, 8, 9, 5], total 29.
		if (Load.levelname == "48") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}

		// Level 49 yields [7, 3, 6, 8], total 24.
		if (Load.levelname == "49") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 50, the last four-entry level, has the largest four-entry total: 7 + 7 + 8 + 9 =
		// 31.
		if (Load.levelname == "50") {

			levelconditions.num_Customer = 4;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 2;

		}


		// Levels 51 to 90 each add five entries, so the final loop makes five passes and
		// objectneeded and anim end with five values each. Level 51 reads the same forwards and
		// backwards: [2, 3, 5, 3, 2], total 15.
		if (Load.levelname == "51") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}


		// Level 52 yields [3, 4, 5, 5, 2], total 19.
		if (Load.levelname == "52") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 53 uses 1 twice, at indexes 1 and 4: [2, 1, 7, 4, 1], total 15.
		if (Load.levelname == "53") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		// Level 54 yields [2, 3, 5, 8, 4], total 22.
		if (Load.levelname == "54") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}

		// Level 55 spans the whole 1 to 9 range within one list: [4, 7, 3, 9, 1], total 24.
		if (Load.levelname == "55") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		// Level 56 yields [1, 4, 2, 7, 5], total 19.
		if (Load.levelname == "56") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}

		// Level 57 yields [4, 6, 9, 2, 1], total 22.
		if (Load.levelname == "57") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		// Level 58 yields [2, 5, 5, 6, 7], total 25.
		if (Load.levelname == "58") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 59 yields [9, 6, 4, 7, 3], total 29.
		if (Load.levelname == "59") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}

		// Level 60 yields [2, 7, 3, 7, 1], total 20.
		if (Load.levelname == "60") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}


		// Level 61 yields [5, 2, 6, 8, 1], total 22.
		if (Load.levelname == "61") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		// Level 62 yields [3, 5, 2, 6, 8], total 24.
		if (Load.levelname == "62") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 63 yields [2, 4, 6, 3, 7], total 22.
		if (Load.levelname == "63") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 64 yields [4, 3, 7, 8, 2], total 24.
		if (Load.levelname == "64") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 65 yields [2, 7, 4, 6, 8], total 27.
		if (Load.levelname == "65") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 66 repeats 6 at indexes 1 and 4: [3, 6, 4, 5, 6], total 24.
		if (Load.levelname == "66") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);

			levelconditions.customerfiled = 2;

		}

		// Level 67 yields [2, 8, 5, 3, 4], total 22.
		if (Load.levelname == "67") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}

		// Level 68 yields [2, 1, 6, 9, 2], total 20.
		if (Load.levelname == "68") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 69 yields [3, 4, 8, 7, 2], total 24.
		if (Load.levelname == "69") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}

		// Level 70 yields [4, 4, 9, 9, 3], total 29.
		if (Load.levelname == "70") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}

		// Level 71 yields [4, 5, 3, 9, 7], total 28.
		if (Load.levelname == "71") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (9);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 72 yields [6, 4, 3, 5, 7], total 25.
		if (Load.levelname == "72") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (7);

			levelconditions.customerfiled = 2;

		}

		// Level 73 yields [8, 3, 2, 6, 1], total 20.
		if (Load.levelname == "73") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		// Level 74 yields [3, 6, 3, 5, 2], total 19.
		if (Load.levelname == "74") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}


		// Level 75 yields [4, 3, 7, 7, 4], total 25.
		if (Load.levelname == "75") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}


		// Level 76 yields [8, 4, 2, 5, 4], total 23.
		if (Load.levelname == "76") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}


		// Level 77 yields [6, 3, 5, 8, 1], total 23.
		if (Load.levelname == "77") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}

		if (Load.levelname == "78") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);

			// Level 78 is the one block between 17 and 90 that sets customerfiled to 1, while its
			// neighbours 77 and 79 set 2. Its five entries [7, 6, 5, 8, 3] total 29.
			levelconditions.customerfiled = 1;

		}


		// Level 79 yields [2, 7, 4, 5, 1], total 19.
		if (Load.levelname == "79") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 2;

		}


		// Level 80 yields [5, 6, 8, 2, 4], total 25.
		if (Load.levelname == "80") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}


		// Level 81 yields [2, 4, 6, 3, 5], total 20.
		if (Load.levelname == "81") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}

		// Level 82 yields [4, 3, 7, 5, 3], total 22.
		if (Load.levelname == "82") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}


		// Level 83 yields [3, 1, 4, 3, 5], total 16.
		if (Load.levelname == "83") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}


		// Level 84 pairs its values: [2, 2, 8, 8, 4], total 24.
		if (Load.levelname == "84") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (4);

			levelconditions.customerfiled = 2;

		}



		// Level 85 yields [3, 2, 6, 3, 2], total 16.
		if (Load.levelname == "85") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (2);

			levelconditions.customerfiled = 2;

		}



		// Level 86 yields [4, 2, 8, 1, 5], total 20.
		if (Load.levelname == "86") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (5);

			levelconditions.customerfiled = 2;

		}



		// Level 87 yields [7, 2, 6, 4, 3], total 22.
		if (Load.levelname == "87") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (7);
			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (4);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}



		// Level 88 yields [2, 3, 5, 3, 8], total 21.
		if (Load.levelname == "88") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (8);

			levelconditions.customerfiled = 2;

		}

		// Level 89 yields [2, 6, 5, 8, 3], total 24.
		if (Load.levelname == "89") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (2);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (8);
			levelconditions.numberofobjectneed.Add (3);

			levelconditions.customerfiled = 2;

		}


		// Level 90, the last five-entry level, yields [5, 5, 6, 3, 9], total 28.
		if (Load.levelname == "90") {

			levelconditions.num_Customer = 5;

			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (5);
			levelconditions.numberofobjectneed.Add (6);
			levelconditions.numberofobjectneed.Add (3);
			levelconditions.numberofobjectneed.Add (9);

			levelconditions.customerfiled = 2;

		}


		if (Load.levelname == "91") {

			// Levels 91 to 100 switch to many entries that each hold 1, with customerfiled 1. Here
			// the count is 20, so the final loop makes 20 passes and draws 20 objects and 20 anim
			// values. The twenty Adds below must stay in step with this number.
			levelconditions.num_Customer = 20;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 1;

		}

		if (Load.levelname == "92") {

			// Level 92 sets 22 entries of 1.
			levelconditions.num_Customer = 22;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);


			levelconditions.customerfiled = 1;

		}


		if (Load.levelname == "93") {

			// Level 93 sets 25 entries. Since every value from level 91 to 100 is 1, the sum of
			// numberofobjectneed equals num_Customer at each of these levels.
			levelconditions.num_Customer = 25;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);




			levelconditions.customerfiled = 1;

		}


		if (Load.levelname == "94") {

			// Level 94 sets 28 entries of 1.
			levelconditions.num_Customer = 28;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);



			levelconditions.customerfiled = 1;

		}

		if (Load.levelname == "95") {

			// Level 95 sets 30 entries of 1.
			levelconditions.num_Customer = 30;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);


			levelconditions.customerfiled = 1;

		}


		if (Load.levelname == "96") {

			// Level 96 sets exactly the same data as level 95, 30 entries of 1; only the random
			// draws in the final loop set the two apart.
			levelconditions.num_Customer = 30;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);



			levelconditions.customerfiled = 1;

		}


		if (Load.levelname == "97") {

			// Level 97 sets 35 entries of 1.
			levelconditions.num_Customer = 35;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			// Its place right after the last Add has no effect, since nothing in the block reads
			// customerfiled.
			levelconditions.customerfiled = 1;

		}

		if (Load.levelname == "98") {

			// Level 98 sets 40 entries of 1.
			levelconditions.num_Customer = 40;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.customerfiled = 1;

		}


		if (Load.levelname == "99") {

			// Level 99 sets 45 entries of 1.
			levelconditions.num_Customer = 45;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.customerfiled = 1;

		}




		if (Load.levelname == "100") {

			// Level 100, the largest, makes the final loop run 50 times.
			levelconditions.num_Customer = 50;

			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);
			levelconditions.numberofobjectneed.Add (1);

			levelconditions.customerfiled = 1;

		}




		// Declared once outside the loop and overwritten on each pass, so it only ever holds the
		// index drawn for the current pass.
		int randomposition;

		// The bound is num_Customer, not numberofobjectneed.Count, so the lists' lengths agree
		// only because each block sets both together. A value of 0 or less skips the loop and
		// leaves objectneeded and anim empty.
		for (int i = 0; i < levelconditions.num_Customer; i++) {

			// The int overload of UnityEngine.Random.Range excludes its maximum, so this yields 0,
			// 1, 2, 3 or 4. Only the first five slots of randomselectedobject are ever read, and
			// it must hold at least five, or the indexing throws.
			randomposition=UnityEngine.Random.Range(0,5);

			// Draws are independent and with replacement, so two indexes can receive the same
			// slot. For example, drawing 3 on two passes puts randomselectedobject[3] at both
			// positions.
			levelconditions.objectneeded.Add (randomselectedobject[randomposition]);
			// Drawn apart from randomposition, so an index's anim value does not depend on which
			// object it got; both ranges are 0 to 4.
			levelconditions.anim.Add (UnityEngine.Random.Range(0,5));
		}

		// Set after the lists are built, on every call including one with no matching level. This
		// leaves currentitem at 0, the first index of the new lists, in place of any value it held
		// before.
		currentitem = 0;
	}
}
