/*
 * Runs an 11 by 11 match-3 board: createlevel builds the tiles and pieces, and Update acts on
 * flags set elsewhere (paid power-ups, shuffle, the player's two picks) and then rescans the board
 * with FindMatch3Object. The other methods move customer orders along, place chains and smoke or
 * fire overlays, and close the level. A cell is addressed either by a flat index n = row*11 + col
 * or through Match3Obj[row] with its arrays disableobj, chain, BG, col_num, match3_obj_created and
 * match3_obj_createdLocation. These arrays must be kept in step whenever a piece moves or is
 * removed. Paid actions subtract from both doller and totaldolleratcurrentlevel, and actions that
 * change the board call generateObject before a delayed FindMatch3Object. Customer progress flows
 * from tempobjectgot through levelconditions.numberofobjectneed to nextobject and finally
 * endthegame, which saves progress to PlayerPrefs.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Match3_Creator : MonoBehaviour {


/// <summary>
/// Fills every row of Match3Obj and Created_Match3BG, links Customer_Bar back to this creator and
/// runs a first FindMatch3Object scan. pos works as a running cursor: its y on entry is the first
/// row's height, and the first row starts at its x, while later rows start at transform.position.x.
/// </summary>
public void createlevel()
{
	int count;
	int ran;
	count = 0;
	// Picks the five piece types used on this board. Random.Range with int bounds excludes the
	// max, so ran is -1..8, and the range test drops -1 and 8. A value is kept only if none of the
	// five slots already holds it, so the loop repeats until five different types in 0..7 are
	// stored.
	while(count<5)
	{
		ran = Random.Range(-1,9);

			if(randomselectedobject[0]!=ran && randomselectedobject[1]!=ran && randomselectedobject[2]!=ran && 
				randomselectedobject[3]!=ran && randomselectedobject[4]!=ran && ran>=0 && ran<=7)
			{
				randomselectedobject[count] = ran;
				count++; 
				
			}
		
		
	}
	
	for( int i=0; i<row; i++)
	{		
	for( int j=0;j<col;j++)
	{
	
		// 1 marks the cell as playable; Disable sets it to 0, and most checks below skip such
		// cells.
		Match3Obj[i].disableobj[j] = 1;
		
		Created_Match3BG[(i*row)+j] = Instantiate(Match3BG, pos,Quaternion.identity)as GameObject;
		
		// Tiles get a 180-degree Y turn here; Disable resets this rotation to zero.
		Created_Match3BG[(i*row)+j].transform.eulerAngles = new Vector3(0,180,0);
		
		Created_Match3BG[(i*row)+j].transform.parent = gameObject.transform;
		
		Created_Match3BG[(i*row)+j].name = "" + ((i*row)+j);
		
		Created_Match3BG[(i*row)+j].gameObject.GetComponent<Match3_BG>().Match3_Creator = this;
		
		Created_Match3BG[(i*row)+j].gameObject.GetComponent<Match3_BG>().Match3Camera = Match3Camera;
		
		// Level 1 reads the fixed layout Level1_temp, whose entries index into the five chosen
		// types, so the pattern is fixed while the actual types still follow the random pick
		// above. Other levels draw each cell's type at random from the five.
		if(Load.levelname == "1")
		{
			// Pieces sit one unit lower in z than their tile. This spot is stored as the cell's
			// home position, which swaps and shuffles later send pieces back to.
			pos1 = new Vector3(pos.x,pos.y,pos.z - 1);
			
			Match3Obj[i].match3_obj_createdLocation[j] = pos1;
			
			temp11 = Level1_temp[(i*row)+j];
			temp = randomselectedobject[temp11];
			
			Match3Obj[i].match3_obj_created[j] = Instantiate(Match3Objects[temp], pos1, Quaternion.identity)as Match3_obj;
			Match3Obj[i].match3_obj_created[j].gameObject.transform.eulerAngles = new Vector3(90,180,0);
			
			Match3Obj[i].match3_obj_created[j].gameObject.transform.parent = gameObject.transform;
			
			Match3Obj[i].match3_obj_created[j].gameObject.name = "" + temp;
			
			// Tiles are 0.89 units apart; pos.x steps right once per column.
			pos.x = pos.x + 0.89f;
			
			// col_num holds the index into Match3Objects; swaps and shuffles carry it along with
			// the piece.
			Match3Obj[i].col_num[j] = temp;
		}
		else
		{
			pos1 = new Vector3(pos.x,pos.y,pos.z - 1);
			
			Match3Obj[i].match3_obj_createdLocation[j] = pos1;
			
			
			int typeindex;
			
			// Range(0,5) yields 0..4, one of the five chosen slots.
			typeindex = Random.Range(0, 5);
			
			
			
			
			
			temp = randomselectedobject[typeindex];	
			
			Match3Obj[i].match3_obj_created[j] = Instantiate(Match3Objects[temp], pos1, Quaternion.identity)as Match3_obj;
			Match3Obj[i].match3_obj_created[j].gameObject.transform.eulerAngles = new Vector3(90,180,0);
			
			Match3Obj[i].match3_obj_created[j].gameObject.transform.parent = gameObject.transform;
			
			Match3Obj[i].match3_obj_created[j].gameObject.name = "" + temp;
			
			pos.x = pos.x + 0.89f;
			
			Match3Obj[i].col_num[j] = temp;
			
			
		}
		
		
	}
		// The next row goes 0.89 down and back to the creator's x.
		pos.y = pos.y - 0.89f;
		pos.x = transform.position.x;
	
	}
	
	Customer_Bar.Match3_Creator = this;
	
	
	FindMatch3Object();
}


/// <summary>
/// Empties cells that nothing can fall into. For each cell it looks at the three cells above (up,
/// up-left, up-right) and removes the piece when all three are blocked, meaning chained, empty or
/// disabled; off-board sides count as blocked. Cells are spared if they are chained, in the top
/// row, under a fully disabled column, or under three disabled neighbours, and the last two also
/// get genthematch3obj[n] = 1.
/// </summary>
void checkthelevel()
{
	bool top,ru,lu;
	
	
	bool notop;
	bool notru;
	bool notlu;
	bool pop;
	
	pop = true;
	
	
	top = false;
	ru = false;
	lu = false;
	
	notop = false;
	notru = false;
	notlu = false;
	
	
	
	// Bounds here are written for a fixed 11 by 11 grid, with 10 as the last row and column index.
	for( int i=0; i<11; i++)
	{		
		for (int j=0; j<11; j++)
		{
			
			if(i-1>=0)
			{
				if(Match3Obj[i-1].chain[j]!=0 || Match3Obj[i-1].match3_obj_created[j] == null || Match3Obj[i-1].disableobj[j] == 0)
				{
					top = true;		
				}
			}
			
			if(i-1>=0 && j+1<=10)
			{
				if(Match3Obj[i-1].chain[j+1]!=0 || Match3Obj[i-1].match3_obj_created[j+1] == null || Match3Obj[i-1].disableobj[j+1] == 0)
				{
					ru = true;
				}
				
			}
			
			if(i-1>=0 && j-1>=0)
			{
				if(Match3Obj[i-1].chain[j-1]!=0 || Match3Obj[i-1].match3_obj_created[j-1] == null || Match3Obj[i-1].disableobj[j-1] == 0)
				{
					lu = true;
				}
				
			}
			
			// A chained cell is never emptied, so its flags are dropped.
			if(Match3Obj[i].chain[j]!=0)
			{
				top = false;
				ru = false;
				lu = false;
			}
			
			
			if(j-1<0 && i-1 >=0)
			{
				lu = true;
			}
			
			if(j+1>10 && i-1>=0)
			{
				ru = true;
			}			
			
			
			
			
			// Walks up the column from the row above. pop stays true only while every cell met is
			// disabled. The first playable cell sets it false, and every later step writes 0, so
			// genthematch3obj[n] ends as 1 only when all cells above are disabled. In row 0 the
			// loop does not run and the entry keeps its old value.
			for (int k=i-1; k>=0; k--)
			{
				if(Match3Obj[k].disableobj[j] == 0 && pop == true)
				{
					genthematch3obj[(i*11)+j] = 1;
					pop = true;
				}
				else
				{
					pop = false;
					genthematch3obj[(i*11)+j] = 0;
				}
				
			}
				
			
			
			
			
			if(i-1>=0)
			{
				if(Match3Obj[i-1].disableobj[j] == 0)
				{
					notop = true;		
				}
			}
			
			if(i-1>=0 && j+1<=10)
			{
				if(Match3Obj[i-1].disableobj[j+1] == 0)
				{
					notru = true;
				}
				
			}
			
			if(i-1>=0 && j-1>=0)
			{
				if(Match3Obj[i-1].disableobj[j-1] == 0)
				{
					notlu = true;
				}
				
			}
			
			if(j-1<0 && i-1 >=0)
			{
				notlu = true;
			}
			
			if(j+1>10 && i-1>=0)
			{
				notru = true;
			}
			
			// Also spares a cell whose three upper neighbours are all disabled or off the board.
			if(notop == true && notru == true && notlu == true)
			{
				genthematch3obj[(i*11)+j] = 1;
				pop = true;
				
			}
			
			if(pop == true)
			{
				top = false;
				ru = false;
				lu = false;
			}
			
			
			
			// top is never set in row 0, so the top row is never emptied. 55 is the same col_num
			// value Disable writes for a cell with no piece.
			if(Match3Obj[i].disableobj[j] != 0 && top == true && ru == true && lu == true)
			{
				
				if(Match3Obj[i].match3_obj_created[j]!=null)
					Destroy((Match3Obj[i].match3_obj_created[j].gameObject));
				
				
				Match3Obj[i].col_num[j] = 55;
				
				
				
				Match3Obj[i].match3_obj_created[j] = null;
				
			}
			
			
			// Flags belong to one cell, so all are reset before the next one.
			top = false;
			ru = false;
			lu = false;
			
			
			notop = false;
			notru = false;
			notlu = false;
			
			pop = true;
			
		}
	}
	
}

/// <summary>
/// Tries one random cell and, if a legal swap with a neighbour is found, shows the hint object
/// midway between the two pieces for 8 seconds. checkmove1 fills allowednum1 with one flag per
/// direction, and only the first flag set is tried: 0 is the row below (row+1), 1 the row above, 2
/// the next column, 3 the previous column. It returns false on an off-board neighbour or a disabled
/// cell, and shows nothing if either cell is chained, so Update retries on a later frame.
/// </summary>
bool spawnhelper()
{
	int randomcell;
	int row;
	int col;
	int x;
	int y;
	bool matchfound = false;
	
	row = 0;
	col = 0;
	x = 0;
	y = 0;	
	
	// Range(0,121) gives a flat index 0..120.
	randomcell = Random.Range(0, 121);
	
	// Cleared first so a direction left over from an earlier call is not reused.
	allowednum1[0] = 0;
	allowednum1[1] = 0;
	allowednum1[2] = 0;
	allowednum1[3] = 0;
	
	checkmove1(randomcell);
	
	// Row and column from the flat index: x is n minus row*11, the same as n % 11. For n = 37, y =
	// 3 and x = (33 - 37) * -1 = 4; the same split is used throughout.
	y = randomcell/11;
	x =((randomcell/11*11)-randomcell)*-1;
	
	if(allowednum1[0] == 1)
	{
			row = randomcell/11;
			col = ((randomcell/11*11)-randomcell)*-1;
		
		row = row + 1;
		
		if(row > 10)
		{
			return(false);
		}
		
		if(Match3Obj[y].disableobj[x] == 0)
		{
			return(false);
		}
		
		
		if(Match3Obj[row].disableobj[col] == 0)
		{
			return(false);
		}
		
		
		// Both cells must be unchained for the hint to show.
		if(Match3Obj[y].chain[x] == 0 &&  Match3Obj[row].chain[col] == 0)
		{
			matchfound = true;
		}
		
		
	}			
	else if(allowednum1[1] == 1)
	{
			row = randomcell/11;
		col = ((randomcell/11*11)-randomcell)*-1;
		row = row - 1;
		
		if(row < 0)
		{
			return(false);
		}
		
		if(Match3Obj[y].disableobj[x] == 0)
		{
			return(false);
		}
		
		if(Match3Obj[row].disableobj[col] == 0)
		{
			return(false);
		}
		
		if(Match3Obj[y].chain[x] == 0 &&  Match3Obj[row].chain[col] == 0)
		{
			matchfound = true;
		}
		
		
		
		
	}			
	else if(allowednum1[2] == 1)
	{
			row = randomcell/11;
		col = ((randomcell/11*11)-randomcell)*-1;
		col = col+1;
		if(col > 10)
		{
			return(false);
		}
		
		
		
		if(Match3Obj[y].disableobj[x] == 0)
		{
			return(false);
		}
		
		if(Match3Obj[row].disableobj[col] == 0)
		{
			return(false);
		}
		
		
		if(Match3Obj[y].chain[x] == 0 &&  Match3Obj[row].chain[col] == 0)
		{
			matchfound = true;
		}
		
		
		
	}			
	else if(allowednum1[3] == 1)
	{
			row = randomcell/11;
		col = ((randomcell/11*11)-randomcell)*-1;
		
		col = col-1;
		
		if(col < 0)
		{
			return(false);
		}
		
		
		if(Match3Obj[y].disableobj[x] == 0)
		{
			return(false);
		}
		
		if(Match3Obj[row].disableobj[col] == 0)
		{
			return(false);
		}
		
		
		if(Match3Obj[y].chain[x] == 0 &&  Match3Obj[row].chain[col] == 0)
		{
			matchfound = true;
		}
		
		
		
	}	
	
	if(matchfound == true)
	{
		Vector3 tempLoc;
		// The hint sits at the midpoint of the two cells' home positions.
		tempLoc = (Match3Obj[y].match3_obj_createdLocation[x] + Match3Obj[row].match3_obj_createdLocation[col])/2;
		
		AIhelperhgenertator = Instantiate(helper, tempLoc, Quaternion.identity)as GameObject;
		AIhelperhgenertator.gameObject.transform.eulerAngles = new Vector3(90,90,0);
		// Unity destroys the hint after 8 seconds. Until then AIhelperhgenertator is non-null,
		// which keeps Update from spawning another.
		Destroy(AIhelperhgenertator, 8);
		matchfound = false;
		return(true);
	}
	
	matchfound = false;
	return(false);
}

/// <summary>
/// Each frame runs in a fixed order: volume and labels, then each one-shot action flag (shuffle, 25
/// random, 3 random, 3x3, row, column, single), then the hint timer, the player's picks and
/// customer progress. Each flag is cleared as soon as it is read, so an action fires once per
/// setting, and several flags set in one frame all run in this order.
/// </summary>
void Update () {
	
	int col1;
	int row1;
	int x;
	int y;
	int count2;
	int count3;
	int temptype1;
	
	int[] temptype;
	
	
	List<int> objloc;
	List<int> tempobjloc;
	
	List<int> breaker;
	
	
	Match3_obj tempcol;
	
	
	Match3_obj[] temparray = new Match3_obj[121];
	
	temptype = new int[121];
	
	
	row1 = 0;
	col1 = 0;
	x = 0;
	y = 0;		
	
	count2 = 0;
	count3 = 0;
	
	
	
	objloc = new List<int>();
	tempobjloc = new List<int>();
	
	breaker = new List<int>();
	
	// Volume is reread from PlayerPrefs every frame, so a settings change applies at once.
	audio.volume = PlayerPrefs.GetFloat("SoundVol");
	
	
	// When checktheobjectMatchingObject returns false, the three-random-cells clear further down
	// runs in this same frame.
	if(checktheobjectMatchingObject()==false)
	{
		print("Destory 3");
		destroyrandom3 = true;
	}
	
	
	if(Doller_label!=null)
	{
		// Money earned elsewhere collects in tempdoller and is added to doller here, but only
		// while the label exists.
		if(tempdoller>0)
		{
			doller = doller + tempdoller;
			tempdoller = 0;
		}
		
		Doller_label.text = "$ "+doller;
	}	
	
	// A counter below zero leaves its label showing the last text.
	if(smook_count>=0)
	{
		smookL.text = smook_count + " X";
	}
	
	if(fire_count>=0)
	{
		fireL.text = fire_count + " X";
	}	
	
	if(singlechain_count>=0)
	{
		singleChainL.text = singlechain_count + " X";
	}	
	
	if(doublechain_count>=0)
	{
		DoubleChainL.text = doublechain_count + " X";
	}	
	
	
	
	
	
	// Shuffle costs 750. The draw loop keeps picking until all 121 indices have been seen once, so
	// tempobjloc ends as a random order of 0..120 and objloc as a random order of the occupied,
	// playable cells.
	if(shuffleenable == true)
	{
		shuffleenable = false;
		
		count2 = 0;
		
		doller = doller - 750;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 750;
		
		
		while(count2<=120)
		{
			x = Random.Range(0, 121);
			
			row1 = x/11;
			col1 = ((x/11*11)-x)*-1;			
			
			
			if(tempobjloc.Contains(x) == false)
			{
				count2++;
				tempobjloc.Add(x);
				
				
				
				if(Match3Obj[row1].disableobj[col1] != 0 && Match3Obj[row1].match3_obj_created[col1]!=null)
				{
					objloc.Add( x);
				}
				
				
				
				
			}
		}
		
		
		
		
		
		
		count2 = 0;
		
		// Snapshots every playable cell's piece and type before any is reassigned, so the moves
		// below read only old values.
		for( int i=0; i<11; i++)
		{		
			for (int j=0;j<11;j++)
			{
				
				if(Match3Obj[i].disableobj[j] != 0)
				{
					temparray[i*11+j] = Match3Obj[i].match3_obj_created[j];
					temptype[i*11+j] = Match3Obj[i].col_num[j];
				}
				
			}
		}		
		
		
		
		count3 = 0;
		// Walks the cells in order with the same occupied-and-playable test used to build objloc,
		// so count3 ends exactly at objloc.Count. Each such cell takes the piece and type of a
		// shuffled source cell, and the piece glides to its new home through TargetLocation and
		// startmove.
		for( int i=0; i<11; i++)
		{		
			for (int j=0;j<11;j++)
			{
				
				if(Match3Obj[i].disableobj[j] != 0 && Match3Obj[i].match3_obj_created[j]!=null)
				{
					print("" + i +" " +j);
					Match3Obj[i].match3_obj_created[j] = temparray[objloc[count3]];
					Match3Obj[i].match3_obj_created[j].TargetLocation = Match3Obj[i].match3_obj_createdLocation[j];
					Match3Obj[i].match3_obj_created[j].startmove = true;
					Match3Obj[i].col_num[j] = temptype[objloc[count3]];
					count3++;
				}
				
			}
		}		
		
		
		
		// generateObject, then FindMatch3Object 0.1 s later through Invoke by name; every action
		// that changes the board follows this pattern.
		generateObject();
		
		
		
		objloc.Clear();
		Invoke("FindMatch3Object",0.1f);
		
		
		
	}
	
	count2 = 0;
	
	// Costs 500 and clears 25 different random cells; breaker rejects repeated indices.
	if(destroyrandom25 == true)
	{
		
		destroyrandom25 = false;
		
		doller = doller - 500;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 500;
		
		while(count2<25)
		{
			y = Random.Range(0, 121);
			
			row1 = y/11;
			col1 = ((y/11*11)-y)*-1;
			
			
			if(breaker.Contains(y) == false)
			{
				breaker.Add(y);
				
				DestoryMatch3_falldown(row1,col1);
				
				count2++;
			}
		}
		
		breaker.Clear();
		
		generateObject();
		
		Invoke("FindMatch3Object",0.2f);
		
	}
	
	count2 = 0;
	
	
	
	// Free and set above; clears 3 different random cells with DestoryMatch3all rather than
	// DestoryMatch3_falldown.
	if(destroyrandom3 == true)
	{
		
		destroyrandom3 = false;
		count2 = 0;
		print("Destory Random3");
		
		while(count2<3)
		{
			y = Random.Range(0, 121);
			
			row1 = y/11;
			col1 = ((y/11*11)-y)*-1;
			
			
			if(breaker.Contains(y) == false)
			{
				DestoryMatch3all(row1,col1);	
				breaker.Add(y);
				count2++;
			}
		}
		
		breaker.Clear();
		
		generateObject();
		
		Invoke("FindMatch3Object",0.2f);
		
	}	
	
	// Costs 250 and clears the selected cell and its eight neighbours. At the grid edge, the
	// neighbours off the board are passed over.
	if(destroy3X3 == true)
	{
		destroy3X3 = false;
		
		doller = doller - 250;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 250;
		
		// singleblockdestroyer_selection is a flat index set elsewhere; the row, column and single
		// clears below split it the same way.
		row1 = singleblockdestroyer_selection/11;
			
		col1 = ((singleblockdestroyer_selection/11*11)-singleblockdestroyer_selection)*-1;
		
		
		DestoryMatch3_falldown(row1,col1);
		
		
		DestoryMatch3_falldown(row1 - 1,col1);
		
		
		DestoryMatch3_falldown(row1 + 1 ,col1);
		
		
		
		DestoryMatch3_falldown(row1 - 1 ,col1 - 1);
		
		DestoryMatch3_falldown(row1 ,col1 - 1);
		
		DestoryMatch3_falldown(row1 + 1 ,col1 - 1);
		
		
		
		DestoryMatch3_falldown(row1 - 1 ,col1 + 1);
		
		DestoryMatch3_falldown(row1 ,col1 + 1);
		
		DestoryMatch3_falldown(row1 + 1 ,col1 + 1);		
		
		
		
		
		
		
		generateObject();
		
		Invoke("FindMatch3Object",0.1f);		
	}
	
	// Costs 100. The loop keeps row1 fixed and runs the column from 0 to 10, so the whole row of
	// the selected cell is cleared.
	if(colblockdestroyer==true)
	{
		
		doller = doller - 100;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 100;
		
		colblockdestroyer=false;
		
		row1 = singleblockdestroyer_selection/11;
			
		col1 = ((singleblockdestroyer_selection/11*11)-singleblockdestroyer_selection)*-1;				
		
		for( int i=0; i<11; i++)
		{		
			DestoryMatch3_falldown(row1,i);
		}
		
		generateObject();
		
		Invoke("FindMatch3Object",0.1f);		
		
	}
	
	// Costs 100. The loop keeps col1 fixed and runs the row from 0 to 10, so the whole column of
	// the selected cell is cleared.
	if(rowblockdestroyer==true)
	{
		
		doller = doller - 100;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 100;		
		
		
		rowblockdestroyer=false;
		
		row1 = singleblockdestroyer_selection/11;
			
		col1 = ((singleblockdestroyer_selection/11*11)-singleblockdestroyer_selection)*-1;				
		
		for( int i=0; i<11; i++)
		{		
			DestoryMatch3_falldown(i,col1);
		}
		
		generateObject();
		
		Invoke("FindMatch3Object",0.1f);		
		
	}
	
	// Costs 50, which is charged even when the selected cell is disabled and nothing is cleared.
	if(singleblockdestroyer==true)
	{
		
		doller = doller - 50;
		totaldolleratcurrentlevel = totaldolleratcurrentlevel - 50;		
		
		singleblockdestroyer = false;
		
		row1 = singleblockdestroyer_selection/11;
			
		col1 = ((singleblockdestroyer_selection/11*11)-singleblockdestroyer_selection)*-1;
		
		if(Match3Obj[row1].disableobj[col1] != 0)
		{
				
			DestoryMatch3_falldown(row1,col1);
		}
		
		generateObject();
		
		
		
		Invoke("FindMatch3Object",0.2f);
		
	}
	
	
	// helptimer runs at twice real time, so the 25 threshold is reached after about 12.5 seconds
	// without a swap. It is reset only when a hint actually appears, so a failed spawnhelper is
	// retried the next frame.
	if(starthelptimer == true)
	{
		helptimer = helptimer + Time.deltaTime*2;
	}
	
	
	if(helptimer>25 && AIhelperhgenertator==null)
	{
		if(spawnhelper() == true)
			helptimer = 0;
	}
	
	
		// First pick: the allowed directions for that cell are computed once, and onescheck blocks
		// recomputing on later frames until a second pick arrives.
		if(numberofselection == 1  && onescheck == true)
		{
			onescheck = false;
			
			for (int j=0; j<4; j++)
			{
				allowednum[j] = 0;
			}
			
			checkmove(currentselectedobject[0]);
			
			row1 = currentselectedobject[0]/11;
			col1 = ((currentselectedobject[0]/11*11)-currentselectedobject[0])*-1;
		}
		else if(numberofselection >= 2)
		{
		
			// Second pick: first minus second gives the direction. -11 means the second cell is
			// one row down (flag 0), 11 one row up (flag 1), 1 one column left (flag 3) and -1 one
			// column right (flag 2), the same order spawnhelper uses.
			numberofselection = 0;
			
			onescheck = true;
			selectedmovement = true;
			
			if(allowednum[0]==1 && ((currentselectedobject[0] - currentselectedobject[1]) == -11))
			{
				moveobj = true;
			}
			else if(allowednum[1]==1  && ((currentselectedobject[0] - currentselectedobject[1]) == 11))
			{
				moveobj = true;
			}
			else if(allowednum[3]==1 && ((currentselectedobject[0] - currentselectedobject[1]) == 1))
			{
				moveobj = true;
			}
			else if(allowednum[2]==1 && ((currentselectedobject[0] - currentselectedobject[1]) == -1))
			{
				moveobj = true;
			}
			else
			{
				moveobj = false;
			}					
			
			
			
			
				
			// Parks the selection marker far off the board.
			Match3_Selected.transform.position = new Vector3(1000,1000,1000);
				
			row1 = currentselectedobject[0]/11;
				col1 = ((currentselectedobject[0]/11*11)-currentselectedobject[0])*-1;
			tempcol = Match3Obj[row1].match3_obj_created[col1];
			
			
				loc[0]  = Match3Obj[row1].match3_obj_createdLocation[col1];
			
				y = currentselectedobject[1]/11;
			
				x = ((currentselectedobject[1]/11*11)-currentselectedobject[1])*-1;				
			
				loc[1]  = Match3Obj[y].match3_obj_createdLocation[x];
		
			if(Match3Obj[row1].match3_obj_created[col1]!=null && Match3Obj[y].match3_obj_created[x]!=null)
			{
		
				// A real swap needs both pieces present, an allowed direction, and neither cell
				// chained nor its piece moving. Piece references and col_num types are exchanged
				// in the grid first, then each piece is sent to its new home, the hint timer
				// restarts and any hint is removed.
				if(moveobj == true && Match3Obj[row1].chain[col1]==0 && Match3Obj[y].chain[x]==0 && Match3Obj[row1].match3_obj_created[col1].currentlymoving == false && Match3Obj[y].match3_obj_created[x].currentlymoving == false)
				{				
						Match3Obj[row1].match3_obj_created[col1] = Match3Obj[y].match3_obj_created[x];
							
						Match3Obj[y].match3_obj_created[x] = tempcol;
					
						Match3Obj[row1].match3_obj_created[col1].TargetLocation =  loc[0];
							
						Match3Obj[y].match3_obj_created[x].TargetLocation = loc[1];			

					
						
					
						temptype1 = Match3Obj[row1].col_num[col1];	
							
						Match3Obj[row1].col_num[col1] = Match3Obj[y].col_num[x];
							
						Match3Obj[y].col_num[x] = temptype1;

					
					
						Match3Obj[row1].match3_obj_created[col1].startmove = true;
						
						Match3Obj[y].match3_obj_created[x].startmove = true;
						
						helptimer = 0;
					
						audio.PlayOneShot(Match3);

					
						if(AIhelperhgenertator!=null)
							Destroy(AIhelperhgenertator);
					
				}
				else if(Match3Obj[row1].chain[col1]==0 && Match3Obj[y].chain[x]==0 && Match3Obj[row1].match3_obj_created[col1].currentlymoving == false && Match3Obj[y].match3_obj_created[x].currentlymoving == false)
				{
					
						// Adjacent by index but not an allowed direction: the grid is left
						// unchanged, and the pieces only get TargetLocation1 and startswap.
						if(currentselectedobject[0] == currentselectedobject[1] + 11 || 
						currentselectedobject[0] == currentselectedobject[1] - 11 || 
						currentselectedobject[0] == currentselectedobject[1] + 1 || 
						currentselectedobject[0] == currentselectedobject[1] - 1)
						{
							Match3Obj[row1].match3_obj_created[col1].TargetLocation1 = loc[1];
				
							Match3Obj[y].match3_obj_created[x].TargetLocation1 = loc[0];	
					
							Match3Obj[row1].match3_obj_created[col1].startswap  = true;
						
							Match3Obj[y].match3_obj_created[x].startswap = true;
					
							audio.PlayOneShot(swap);
						
						}
				}
			
			}	

			
			
			numberofselection = 0;
			
			
			
			for (int j=0; j<4; j++)
			{
				allowednum[j] = 0;
			}
		
		}
	
	// Any second pick leads here, swap or not. selectedmovement feeds startgenerate, so
	// FindMatch3Object runs in this same frame.
	if(selectedmovement == true)
	{
		
		selectedmovement = false;
		startgenerate = true;
		
		
	}
	
	if(startgenerate == true)
	{
		startgenerate = false;

		
		FindMatch3Object();
		
	}

	// currentitem is clamped to the last customer before it is used as an index.
	if(Customer_needed_num!=null && currentitem>=0)
	{
		if(currentitem>levelconditions.num_Customer-1)
		{
			currentitem = levelconditions.num_Customer-1;
		}
		Customer_needed_num.text = levelconditions.numberofobjectneed[currentitem] +" X"; 
		
		Customer_Bar.numofcurrentobj = levelconditions.numberofobjectneed[currentitem];
	}
		
	

	
	// Shows how many customers remain. Once none remain or the last has been closed, the six
	// customer figures (indices 0..5) are moved off screen every frame.
	if(levelconditions.num_Customer-currentitem >=1 && customer_end==false)
	{
		customerDetails.text = "Customer:\n"+(levelconditions.num_Customer-currentitem);
	}
	else
	{
		customerDetails.text = "Customer:\n"+(0);
		for(int i=0;i<=5;i++)
		{
			Customers[i].transform.position = new Vector3(-10,0.9924337f,-2.33643f);
		}
	}
	
	// Collected pieces count in threes with integer division. For example, 7 gathered lowers the
	// need by 2, and the leftover 1 is lost when tempobjectgot is reset.
	if(tempobjectgot>0)
	{
		levelconditions.numberofobjectneed[currentitem] = levelconditions.numberofobjectneed[currentitem] - (tempobjectgot/3);
		tempobjectgot = 0;
	}
	
	// When the order is met, the last customer is closed once (onesplay). The game ends once
	// (endthegameones), but only when checkthegame also finds no smoke, fire or chains left; until
	// then this check repeats each frame. Earlier customers move on with nextobject.
	if(levelconditions.numberofobjectneed[currentitem] <= 0)
	{
		levelconditions.numberofobjectneed[currentitem] = 0;
		if(currentitem == levelconditions.num_Customer-1 && onesplay == true)
		{
			onesplay = false;
			closethecustomer();
			customer_end = true;
		}		
		
		if(currentitem == levelconditions.num_Customer-1 && checkthegame()==true)
		{
			if(endthegameones == true)
			{
				endthegameones = false;
				endthegame();
			}
		}
		else if(currentitem < levelconditions.num_Customer-1)
		{
			nextobject();
		}
		
		
	}	
	

}

/// <summary>
/// Plays the current item and the customer text backwards by giving every animation state speed
/// -0.1 before Play. It also moves the customers off screen and hides the customer bar.
/// </summary>
void closethecustomer()
{
	foreach(AnimationState anim in Customer_Items[levelconditions.objectneeded[currentitem]].animation)
	{anim.speed = -0.1f;}
	customerDetails.text = "Customer:\n"+(0);
	Customer_Items[levelconditions.objectneeded[currentitem]].animation.Play();
	
	for(int i=0;i<=5;i++)
	{
		Customers[i].transform.position = new Vector3(-10,0.9924337f,-2.33643f);
	}
	
	foreach(AnimationState anim in Customers_Text.animation)
	{anim.speed = -0.1f;}
	Customers_Text.animation.Play();
	disappear(Customer_Bar.gameObject,false);
}

void endthegame()
{
	// The winning line's money still waits in tempdoller; Update adds it to doller next frame.
	PlayerPrefs.SetInt(PlayerPrefs.GetString("cur_Playername")+"_Doller",doller+tempdoller);
	
	
	// Stops pending Invoke calls, such as the delayed FindMatch3Object, before the pieces are
	// thrown apart.
	CancelInvoke();
	// Stores the next level number under the current player's name and marks that level with 1.
	// int.Parse throws if Load.levelname is not a number.
	PlayerPrefs.SetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel",""+(int.Parse(Load.levelname)+1));
	PlayerPrefs.SetInt(playername+"_Level"+(int.Parse(Load.levelname)+1),1);
	caltimer = false;
	
	
	for( int i=0; i<11; i++)
	{		
		for (int j=0;j<11;j++)
		{
			
			if(Match3Obj[i].match3_obj_created[j]!=null)
			{
				// Each remaining piece gets a Rigidbody and a random push; int Random.Range gives
				// a force of 100..399 and a torque of -100..999.
				Match3Obj[i].match3_obj_created[j].gameObject.AddComponent<Rigidbody>();
				
				Rigidbody body;
				
				body = Match3Obj[i].match3_obj_created[j].gameObject.GetComponent<Rigidbody>();
				
				body.AddForce(Vector3.up*Random.Range(100,400));
				body.AddTorque(Vector3.forward*Random.Range(-100,1000));
			}
			
		}
	}	
	
	 
	
	StartCoroutine("CloseAnim_CoroutineUpdate");
	
	
	
	// Spending can leave the level total negative, in which case 0 is shown.
	if(totaldolleratcurrentlevel>=0)
	{
		DollerEarned.text = "" + totaldolleratcurrentlevel;		
	}
	else
	{
		DollerEarned.text = "0";
	}
	
	num_cus_Missed.text = ""+numofcustomermissed;
	
	num_of_Match.text = ""+num_of_Match_num;
	
	
	Time_Taken.text = timetext;
	
	print("close");
}


/// <summary>
/// Swaps the in-game display for the level-completed menu and moves the camera to x = 23.
/// </summary>
void openthefinalscreen()
{
	disappear(levelcompletedmenu,true);
	disappear(MainGUIDisplay,false);
	
		CameragameObject.transform.position = new Vector3(23,0,0);
}

public void nextobject()
{
	// The last customer has no next one (the timed bar can run out on it).
	if(currentitem >= levelconditions.num_Customer-1) return;

	// Plays the finished item and customer backwards (speed -0.1), advances currentitem, then
	// plays the new ones forward at speed 1.
	foreach(AnimationState anim in Customer_Items[levelconditions.objectneeded[currentitem]].animation)
	{
		anim.speed = -0.1f;
	}



	Customer_Items[levelconditions.objectneeded[currentitem]].animation.Play();


	foreach(AnimationState anim in Customers[levelconditions.anim[currentitem]].animation)
	{anim.speed = -0.1f;}
	
	Customers[levelconditions.anim[currentitem]].animation.Play();




	currentitem = currentitem + 1;
	
	
	foreach(AnimationState anim in Customer_Items[levelconditions.objectneeded[currentitem]].animation)
	{
		anim.speed = 1;
	}
	
	Customer_Items[levelconditions.objectneeded[currentitem]].animation.Play();
		
		
	
	foreach(AnimationState anim in Customers[levelconditions.anim[currentitem]].animation)
	{anim.speed = 1;}
	
	Customers[levelconditions.anim[currentitem]].animation.Play();
	
	// In timed mode the customer bar's slider is refilled to 1 and its timer restarted for the new
	// customer.
	if(PlayerPrefs.GetInt(PlayerPrefs.GetString("cur_Playername")+"TimedMode") == 1)
	{
		Customer_Bar.gameObject.GetComponent<UISlider>().sliderValue = 1;
		startcustomertimer();
	}
	 	
	
	Customers_Text.animation.Play();
}


public void customerfailded()
{
	// Counts a missed customer. Reaching levelconditions.customerfiled ends the game through
	// Customer_Bar's endthegame, not this class's.
	numofcustomermissed++;
	
	if(numofcustomermissed>=levelconditions.customerfiled)
	{
		Customer_Bar.endthegame();
	}
}


bool checkthegame()
{
	// Returns true only when no cell has a smoke or fire overlay (BG above 0, set by Single_Color
	// and Double_Color) and no cell has a chain. All 121 cells are checked, disabled ones
	// included.
	for( int i=0; i<11; i++)
	{		
		for (int j=0;j<11;j++)
		{
			if(Match3Obj[i].BG[j]>0)
			{
				return(false);
			}
			
			if(Match3Obj[i].chain[j]>0)
			{
				return(false);
			}
		}
	}
	
	return(true);
}

/// <summary>
/// Removes a cell from play: destroys its piece, sets disableobj to 0 and col_num to 55, and turns
/// its background tile back to zero rotation. The tile is looked up directly by the flat index.
/// </summary>
public void Disable(int selected)
{
	int tempcolsel;
	int temprowsel;
	
	temprowsel = selected/11;
	tempcolsel = ((selected/11*11)-selected)*-1;
		
	
	if(Match3Obj[temprowsel].match3_obj_created[tempcolsel]!=null)
		Destroy((Match3Obj[temprowsel].match3_obj_created[tempcolsel].gameObject));
	
	Match3Obj[temprowsel].disableobj[tempcolsel] = 0;
	
	Match3Obj[temprowsel].match3_obj_created[tempcolsel] = null;
	
	Created_Match3BG[selected].transform.eulerAngles = new Vector3(0,0,0);
	
	
	Match3Obj[temprowsel].col_num[tempcolsel] = 55;
}


/// <summary>
/// Puts a chain on the cell at the piece's home x and y but z = -8, at half scale, and sets chain
/// to 1. Chained cells cannot be swapped and make checkthegame fail until cleared. The cell's
/// disabled state is not checked.
/// </summary>
public void Single_Chain(int selected)
{
	int tempcolsel;
	int temprowsel;
	
	temprowsel = selected/11;
	tempcolsel = ((selected/11*11)-selected)*-1;
	
	temploc  = Match3Obj[temprowsel].match3_obj_createdLocation[tempcolsel];
	
	temploc.z = -8;
	
	tempGameObject = Instantiate(chainObject[0],temploc, Quaternion.identity)as GameObject;
	tempGameObject.transform.eulerAngles = new Vector3(90,180,0);
	tempGameObject.gameObject.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
	
	Match3Obj[temprowsel].chain[tempcolsel] = 1;
	
	Match3Obj[temprowsel].chainObject_created[tempcolsel] = tempGameObject;
	
	singlechain_count++;
}

/// <summary>
/// Works like Single_Chain but uses the second chain prefab and sets chain to 2. Both counters
/// rise, so singlechain_count includes double chains.
/// </summary>
public void Double_Chain(int selected)
{
	int tempcolsel;
	int temprowsel;
	
	temprowsel = selected/11;
	tempcolsel = ((selected/11*11)-selected)*-1;	
	
	temploc  = Match3Obj[temprowsel].match3_obj_createdLocation[tempcolsel];
	
	temploc.z = -8;
	
	tempGameObject = Instantiate(chainObject[1],temploc, Quaternion.identity)as GameObject;
	tempGameObject.transform.eulerAngles = new Vector3(90,180,0);
	tempGameObject.gameObject.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
	
	Match3Obj[temprowsel].chain[tempcolsel] = 2;
	
	Match3Obj[temprowsel].chainObject_created[tempcolsel] = tempGameObject;
	
	doublechain_count++;
	singlechain_count++;
}

/// <summary>
/// Adds smoke to a playable cell, placed 0.1 below and 0.3 lower in z than its tile, sets BG to 1
/// and counts it in smook_count. Disabled cells are skipped.
/// </summary>
public void Single_Color(int selected)
{
	int tempcolsel;
	int temprowsel;
	
	temprowsel = selected/11;
	tempcolsel = ((selected/11*11)-selected)*-1;
	
	
	if(Match3Obj[temprowsel].disableobj[tempcolsel] !=0)
	{	
		temp_loc = new Vector3(Created_Match3BG[selected].gameObject.transform.position.x,Created_Match3BG[selected].gameObject.transform.position.y - 0.1f,Created_Match3BG[selected].gameObject.transform.position.z - 0.3f);
		
		smookandFire[selected] = Instantiate(smookobj,temp_loc, Quaternion.identity)as GameObject;
		
		Match3Obj[temprowsel].BG[tempcolsel] = 1;
		
		smook_count++;
	}
}


/// <summary>
/// Fire version: sets BG to 2 and raises both fire_count and smook_count. The position is computed
/// first, but the object is made only for playable cells.
/// </summary>
public void Double_Color(int selected)
{
	int tempcolsel;
	int temprowsel;
	
	temprowsel = selected/11;
	tempcolsel = ((selected/11*11)-selected)*-1;
	
	temp_loc = new Vector3(Created_Match3BG[selected].gameObject.transform.position.x,Created_Match3BG[selected].gameObject.transform.position.y - 0.1f,Created_Match3BG[selected].gameObject.transform.position.z - 0.3f);
	
	
	if(Match3Obj[temprowsel].disableobj[tempcolsel] !=0)
	{
		smookandFire[selected] = Instantiate(Fireobj,temp_loc, Quaternion.identity)as GameObject;
		Match3Obj[temprowsel].BG[tempcolsel] = 2;
		
		fire_count++;
		smook_count++;
	}
}
}
