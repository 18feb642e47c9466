/*
 * Builds the lists of cell numbers for 21 boards and prints them. If the numbers 0 to 120 are read
 * as row*11+column on an 11 by 11 grid, each list is one anti-diagonal. The first pass starts in
 * the top row and the second in the bottom row.
 */
using System.Collections.Generic;
using UnityEngine;
public class gen : MonoBehaviour
{
    public boards[] boarderanim;
    List<int> val = new List<int>();
    void Start()
    {
         // Every board gets 11 slots set to 1122, and slots that no diagonal fills keep that
         // value.
         boarderanim =new boards[21];  
         for(int i = 0;i<21;i++)
            {
                boarderanim[i].boardnumber= new int[11];  
                for(int j=0;j<11;j++)
                {
                    boarderanim[i].boardnumber[j] =1122;
                }
            }
        generate();  
    }
   
    void generate()
    {
        
    int col=0; 
        int numA;
        int numB;
        int number = 0;
        int increaser;
        int max;
        val.Add(0);
        max = 11;
        numB = 0;
        numA = 0;
        col = 0;
        // Pass i adds 11*i and then i values, each 10 less than the one before; for i=2 this adds
        // 22, 12 and 2. Together with the first 0, this pass adds 66 values.
        for (int i = 1; i < max; i++)
        {
            numA += (max* i);
            val.Add(numA);
            
            
            for (int j = 0; j <= i-1; j++)
            {
                numA -= (max - 1);
                val.Add(numA);
               
            }
            numA = 0;
                      
        }
        
        // numA starts at 110, so the first run is 111, 101 and so on down to 21 (10 values); the
        // last run is the single value 120, for 55 values and 121 in all.
        numA = (max  * max)-max;
        for (int i = max; i >1; i--)
        {
            
            numA++;
            col = numA;
            val.Add(col);
            for (int j = 2; j <= i-1; j++)
            {
                col -= (max - 1);
                val.Add(col);
               
            }
                  
        }
        // Board i takes the next i+1 values, so board 0 gets 0, board 1 gets 11 and 1, and board
        // 10 gets 11 values.
        for (int i = 0; i < 11; i++)
        {
            if (i == 0)
            {
                boarderanim[i].boardnumber[0] = val[number];
            }
            for (int j = 0; j <= i; j++)
            {
             
                boarderanim[i].boardnumber[j] = val[number];
                number ++;
                
               
            }
           
        }
        // Boards 11 to 20 take 10 values down to 1, so board 11 keeps 1122 in its last slot and
        // board 20 holds only 120.
        increaser = 11;
        for (int i = 10; i >= 0; i--)
        {
            for (int j = 0; j < i; j++)
            {
                boarderanim[increaser].boardnumber[j] = val[number];
                number ++;

               
            }

            increaser ++;
           
        }

        for (int i = 0; i <= 20; i++)
        {
            for (int j = 0; j < 11; j++)
            {
                print(boarderanim[i].boardnumber[j]);
            }
        }
    }
    public struct boards
    {
        public int[] boardnumber;
    }
   
}
