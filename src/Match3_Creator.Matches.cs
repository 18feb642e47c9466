/*
 * Finds runs of three or more equal pieces on the 11 by 11 board, then clears them during play or
 * rerolls them while the starting board is still being generated. FindMatch3Object writes the cell
 * index (row*11+col) of every matched cell into Matched3Obj through one shared cursor, first for
 * rows and then for columns. That count then drives scoring, piece destruction and the smoke, fire
 * and chain obstacles. createfromsavedfile rebuilds a level from saved data and runs the same
 * scan, generatefirstrow refills empty top cells, and disappear toggles an object tree.
 */
using UnityEngine;
using System.Collections.Generic;
using static SaveStructure;
public partial class Match3_Creator : MonoBehaviour {

	/// <summary>
	/// Scans each line by writing a provisional run start at j and, for each following equal cell
	/// that is enabled and holds a piece, advancing j and storing that cell. For A A A B the
	/// entries s, s+1 and s+2 are kept and j moves to s+3, where B's index becomes the next
	/// provisional start. A pair is erased, so j ends as the number of cells in runs of three or
	/// more.
	/// </summary>
	void FindMatch3Object ()
	{
		// j is the write cursor into Matched3Obj and is shared by the row and column passes.
		int val;
		int j =0;
		// begincol counts how many cells have extended the current run past its first cell, so 1
		// means a pair and 2 or more means a match.
		int begincol=0;
		int countnum=0;
		// needtoskip is set while j points at the last stored cell of a run, so the next mismatch
		// must step past it before writing a new start.
		bool needtoskip=false;
		
		for(int row=0;row<11;row++)
		{
			val=Match3Obj[row].col_num[0];
			Matched3Obj[j]=row*11;
			for(int col=1;col<11;col++)
			{
				if(val==Match3Obj[row].col_num[col] && Match3Obj[row].disableobj[col]!=0 &&  Match3Obj[row].match3_obj_created[col]!=null)
				{
					j++;
					begincol++;
					needtoskip=true;
					countnum=0;
					Matched3Obj[j]=col+row*11;	
				}
				else
				{					
					if(needtoskip)
					{
						needtoskip=false;
						j++;
					}
					
					// A pair ends here. For A A B, j moves from s+1 to s+2, then [s] and [s+1] are
					// zeroed and j goes back to s, so B's start overwrites s.
					if(begincol==1)
					{
						begincol=0;
						Matched3Obj[j-1]=0;
						Matched3Obj[j-2]=0;							
						j-=2;
					}
					begincol=0;
					val=Match3Obj[row].col_num[col];
					Matched3Obj[j]=col+row*11;				
					countnum=1;
				}
			}
			// The row ended on a lone cell whose provisional start is still at j. It is zeroed,
			// and j stays put so the next line overwrites it.
			if(countnum==1)
			{
				countnum=0;
				Matched3Obj[j]=0;	
			}
			// The row ended on a pair. Its two entries are zeroed and j drops back to the pair's
			// first slot. begincol is reset first, so the next check does not also advance j.
			if(begincol==1)
			{
				begincol=0;
				Matched3Obj[j-1]=0;						
				Matched3Obj[j]=0;
				needtoskip=false;							
				j--;	
				
			}
			// The row ended on a run of three or more, so j steps past its last entry to keep it.
			if(begincol>=1)
			{
				needtoskip=false;
				j++;
			}
			begincol=0;
			countnum=0;
			
		}
		
		// Column pass with the same bookkeeping, appended after the row entries. A cell in both a
		// row run and a column run is listed twice and handled once per entry below.
		for(int col=0;col<11;col++)
		{
			val=Match3Obj[0].col_num[col];
			Matched3Obj[j]=col;
			for(int row=1;row<11;row++)
			{
				if(val==Match3Obj[row].col_num[col] && Match3Obj[row].disableobj[col]!=0 &&  Match3Obj[row].match3_obj_created[col]!=null)
				{
					j++;
					begincol++;
					needtoskip=true;
					countnum=0;
					Matched3Obj[j]=row*11+col;	
				}
				else
				{					
					if(needtoskip)
					{
						needtoskip=false;
						j++;
					}
					
					if(begincol==1)
					{
						begincol=0;
						Matched3Obj[j-1]=0;
						Matched3Obj[j-2]=0;							
						j-=2;
					}
					begincol=0;
					val=Match3Obj[row].col_num[col];
					Matched3Obj[j]=row*11+col;					
					countnum=1;
				}
			}
			if(countnum==1)
			{
				countnum=0;
				Matched3Obj[j]=0;	
			}
			if(begincol==1)
			{
				begincol=0;
				Matched3Obj[j-1]=0;						
				Matched3Obj[j]=0;
				needtoskip=false;							
				j--;			
			}
			if(begincol>=1)
			{
				needtoskip=false;
				j++;
			}
			begincol=0;
			countnum=0;
		}	
		if(firstgeneration==false)
		{
			if(j>0)
			{
				num_of_Match_num+=j;
				finallydestroyed=true;
				for(int i=0;i<j;i++)
				{
					tempdoller++;
					totaldolleratcurrentlevel++;
					int row_num=Matched3Obj[i]/11;
					// Recovers the column as index minus row*11. For index 47: row 4, then
					// (44-47)*-1 = 3.
					int col_num=(Matched3Obj[i]/11*11-Matched3Obj[i])*-1;
					
					if(Effect!=null)
					{
					GameObject tempEffect=Instantiate(Effect,Match3Obj[row_num].match3_obj_createdLocation[col_num],Quaternion.identity)as GameObject;
						tempEffect.GetComponent<Effect>().Endpoint=EffectTarget;
					}			

					if(Match3Obj[row_num].disableobj[col_num]!=0)
					{
						temp_loc=new Vector3(Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.x,Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.y-0.1f,Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.z-2);
					}
					// Progress on the current customer's order counts one for each listed cell
					// whose piece type matches the needed object.
					if(levelconditions.objectneeded[currentitem]==Match3Obj[row_num].col_num[col_num])
					{
						tempobjectgot++;
					}
					// Pieces under a chain survive the match; only the chain is weakened below.
					if(Match3Obj[row_num].match3_obj_created[col_num]!=null && Match3Obj[row_num].chain[col_num]==0)
					{		
						
						Destroy(Match3Obj[row_num].match3_obj_created[col_num].gameObject);
						Match3Obj[row_num].match3_obj_created[col_num]=null;
						
					}
					// Smoke (1) is checked before fire (2), so one listing turns fire into smoke
					// without clearing it. A cell listed twice can go from fire straight to clear.
					if(Match3Obj[row_num].BG[col_num]==1)
					{	
						if(smookandFire[Matched3Obj[i]]!=null)
						{
						Destroy(smookandFire[Matched3Obj[i]]);
						smook_count--;
							// When the last smoke cell is cleared, both indicator animations are
							// played in reverse.
							if(smook_count<=0 && smookGOB)
							{
								smookGOB=false;
								foreach (AnimationState state in smookGO.animation) {
									state.speed = -1;
									
								}
								foreach (AnimationState state in smookGOL.animation) {
									state.speed = -1;
									
								}
								
								smookGO.animation.Play();
								smookGOL.animation.Play();
								
							}
						}
						Match3Obj[row_num].BG[col_num]=0;
					}
					
					if(Match3Obj[row_num].BG[col_num]==2)
					{	
						if(smookandFire[Matched3Obj[i]]!=null)
						{

							Destroy(smookandFire[Matched3Obj[i]]);
							fire_count--;
							if(fire_count<=0 && fireGOB)
							{
								fireGOB=false;
								foreach (AnimationState state in fireGO.animation) {
									state.speed = -1;
									
								}
								foreach (AnimationState state in fireGOL.animation) {
									state.speed = -1;
									
								}
								
								fireGO.animation.Play();
								fireGOL.animation.Play();
									
							}
							temp_loc=new Vector3(Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.x,Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.y-0.1f,Created_Match3BG[Matched3Obj[i]].gameObject.transform.position.z-0.3f);
							
							// Fire is replaced in place by a smoke object at the same background
							// position.
							smookandFire[Matched3Obj[i]]= Instantiate(smookobj,temp_loc,Quaternion.identity)as GameObject;
						}
						Match3Obj[row_num].BG[col_num]=1;
						
					}
					
					// Single chains are removed. Doubles are checked afterwards, so a double drops
					// only to single on each listing.
					if(Match3Obj[row_num].chain[col_num]==1)
					{
						Match3Obj[row_num].chain[col_num]=0;
						Destroy(Match3Obj[row_num].chainObject_created[col_num]);

						audio.PlayOneShot(Chain);	
						singlechain_count--;
						if(singlechain_count<=0 && SingleChainGOB)
						{
							SingleChainGOB=false;
							foreach (AnimationState state in SingleChainGO.animation) {
								state.speed = -1;
								
							}
							foreach (AnimationState state in SingleChainGOL.animation) {
								state.speed = -1;
								
							}
							
							SingleChainGO.animation.Play();
							SingleChainGOL.animation.Play();
						}
					}
					if(Match3Obj[row_num].chain[col_num]==2)
					{	
						audio.PlayOneShot(Chain);	
						Match3Obj[row_num].chain[col_num]=1;
						temploc=Match3Obj[row_num].match3_obj_createdLocation[col_num];
						temploc.z=-8;
						Destroy(Match3Obj[row_num].chainObject_created[col_num]);
						// The double-chain visual is replaced by the single-chain prefab, placed
						// in front at z -8.
						tempGameObject=Instantiate(chainObject[0],temploc,Quaternion.identity)as GameObject;
						tempGameObject.transform.eulerAngles=new Vector3(90,180,0);
						tempGameObject.gameObject.transform.localScale=new Vector3(0.5f,0.5f,0.5f);
						tempGameObject.gameObject.transform.parent=Created_Match3BG[row_num*row+col_num].transform.root.gameObject.transform;
						Match3Obj[row_num].chainObject_created[col_num]=tempGameObject;
						doublechain_count--;
						if(doublechain_count<=0 && DoubleChainGOB)
						{
							DoubleChainGOB=false;
							print("awdAsdc");
							foreach (AnimationState state in DoubleChainGO.animation) {
								state.speed = -1;
								
							}
							foreach (AnimationState state in DoubleChainGOL.animation) {
								state.speed = -1;
								
							}
							
							DoubleChainGO.animation.Play();
							DoubleChainGOL.animation.Play();
							
						}
					}	
					
					
				}
				
			}
			else
			{
				finallydestroyed=false;
			}
			// The refill routine is scheduled every 0.05 seconds whether or not anything matched.
			InvokeRepeating("generateObject",0.00f,0.05f);		
		}
		
		
		if(firstgeneration)
		{
			// A starting board with no runs ends the generation phase.
			if(j==0)
			{
				firstgeneration=false;	
			}
			if(j>0)
			{	
				for(int i=0;i<j;i++)
				{
					
					int row_num=Matched3Obj[i]/11;						
					int col_num=(Matched3Obj[i]/11*11-Matched3Obj[i])*-1;
					if(Match3Obj[row_num].disableobj[col_num]!=0)
					{
						Destroy(Match3Obj[row_num].match3_obj_created[col_num].gameObject);
						// Every matched enabled cell is rerolled from five candidate types,
						// because Random.Range with ints excludes 5. The new layout can still
						// contain runs, so startgenerate is raised below while firstgeneration
						// stays true.
						Match3Obj[row_num].col_num[col_num]=randomselectedobject[Random.Range(0,5)];
						Match3Obj[row_num].match3_obj_created[col_num]=Instantiate(Match3Objects[Match3Obj[row_num].col_num[col_num]],Match3Obj[row_num].match3_obj_createdLocation[col_num],
						                                                           Quaternion.identity)as Match3_obj;
						Match3Obj[row_num].match3_obj_created[col_num].gameObject.transform.eulerAngles=new Vector3(90,180,0);
						Match3Obj[row_num].match3_obj_created[col_num].gameObject.transform.parent=gameObject.transform;
						Match3Obj[row_num].match3_obj_created[col_num].gameObject.name=""+Match3Obj[row_num].col_num[col_num];
						
						
					}
				}				
				
			}
			if(j!=0)
				if(firstgeneration)
			{
				startgenerate=true;
			}
			
			
		}
	}
	
	/// <summary>
	/// Only fills top-row cells that are enabled and empty, and sets startanimation on each newly
	/// spawned piece.
	/// </summary>
	void generatefirstrow()
	{
		for(int col=0;col<11;col++)
		{
			if(Match3Obj[0].match3_obj_created[col]==null&& Match3Obj[0].disableobj[col]!=0)
			{
				Match3Obj[0].col_num[col]=randomselectedobject[Random.Range(0,5)];
				Match3Obj[0].match3_obj_created[col]=Instantiate(Match3Objects[Match3Obj[0].col_num[col]],Match3Obj[0].match3_obj_createdLocation[col],Quaternion.identity)as Match3_obj;
				Match3Obj[0].match3_obj_created[col].gameObject.GetComponent<Match3_obj>().startanimation=true;
				Match3Obj[0].match3_obj_created[col].gameObject.transform.eulerAngles=new Vector3(90,180,0);
				Match3Obj[0].match3_obj_created[col].gameObject.transform.parent=gameObject.transform;
				Match3Obj[0].match3_obj_created[col].gameObject.name=""+Match3Obj[0].col_num[col];
			}			
			
		}
		
	}
	
	/// <summary>
	/// Counters are reset before the level is built. Each saved entry whose disableobj is 0 is
	/// passed to Disable by its list index, and the rest are counted as active.
	/// </summary>
	public void createfromsavedfile (List <SaveData> temp)
	{
		numcurrentactiveobj=0;
		checkmovingobjnum=0;
		
		temp1=temp;
		createlevel();
		for(int i=0;i<temp.Count;i++)
		{			
			if(temp[i].disableobj==0)
			{
				Disable(i);
				
			}
			else
			{
				numcurrentactiveobj++;
			}
		}

		// The rebuilt board is scanned before the conditions are set and the current customer's
		// animations start.
		FindMatch3Object();
		setupconition();
		Customer_Items[levelconditions.objectneeded[currentitem]].animation.Play();
		Customers[levelconditions.anim[currentitem]].animation.Play();
		Customers_Text.animation.Play();
	}
	/// <summary>
	/// Sets the active flag on temp and on its descendants down to three levels below it; deeper
	/// objects are left unchanged.
	/// </summary>
	void disappear(GameObject temp,bool val)
	{
		temp.active= val;
		for(int i=0;i<temp.transform.childCount;i++)
		{
			temp.transform.GetChild(i).gameObject.active=val;
			if(temp.transform.GetChild(i).transform.childCount>0)
			{
				for(int j=0;j<temp.transform.GetChild(i).transform.childCount;j++)
				{
					temp.transform.GetChild(i).transform.GetChild(j).gameObject.active=val;
					if(temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount>0)
					{
						for(int k=0;k<temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.childCount;k++)
							
						{
							temp.transform.GetChild(i).transform.GetChild(j).gameObject.transform.GetChild(k).gameObject.active=val;						
							
						}
					}

					
				}
			}
		}
	}

}
