/*
 * Decides which of four swap directions for one board cell would create a line of three equal
 * colours. The cell's flat index is split into a row v and a column h on an 11-wide grid. Each
 * candidate swap is tested by checking that the piece arriving in a cell lines up with two pieces
 * already beside that cell, either both on one side or one on each side. A cell counts only when
 * its disableobj entry is non-zero, it has a created object and its col_num matches. Each success
 * writes 1 into the shared allowednum1 array: slot 1 for up, 0 for down, 2 for right and 3 for
 * left.
 */
using UnityEngine;
public partial class Match3_Creator : MonoBehaviour {
       /// <summary>
       /// The flat index goes in, and the result comes out only through allowednum1. Entries are
       /// set to 1 and never cleared here, so the caller sees this call's results combined with
       /// whatever the array already held. Every row and column reached below is bounded to 0..10
       /// by the range tests that open each condition.
       /// </summary>
       void checkmove1(int currentselectednum){
	// The row of the cell is the index divided by the row width of 11, so index 37 gives row 3.
	int v = currentselectednum / 11;
	// The column is the row start minus the index, with the sign flipped, which equals the index
	// modulo 11. For 37: (33 - 37) * -1 = 4.
	int h = ((currentselectednum / 11) * 11 - currentselectednum) * -1;	
		// A selected cell whose chain value is non-zero gets no direction at all. The method
		// returns before any test and leaves allowednum1 untouched.
		if (Match3Obj [v].chain [h] != 0) {
			return;
		}
		//MOVE UP
		if (v - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10  
			&& Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v + 2].disableobj [h] != 0
			&& Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v + 2].match3_obj_created [h] != null
			&& Match3Obj [v - 1].col_num [h] == Match3Obj [v + 1].col_num [h] && Match3Obj [v - 1].col_num [h] == Match3Obj [v + 2].col_num [h]
			&& Match3Obj [v - 1].chain [h] == 0) {
				// Swapping with the cell above. In the first group of four tests, the piece from
				// row v-1 drops into (v,h), and here it completes a vertical line with the two
				// pieces below at v+1 and v+2. Because these tests look at the arriving piece,
				// they also require the upper cell's chain to be zero.
				allowednum1 [1] = 1;
			}
		// The same arriving piece from row v-1, now matching the two pieces to the right of (v,h),
		// at h+1 and h+2.
		if (v - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10
			&& Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v].disableobj [h + 2] != 0
			&& Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v].match3_obj_created [h + 2] != null
			&& Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h + 1] && Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h + 2]
			&& Match3Obj [v - 1].chain [h] == 0) {
				allowednum1 [1] = 1;
			}
		// The arriving piece from above matches the two pieces to the left, at h-1 and h-2, so
		// this needs h to be at least 2.
		if (v - 1 >= 0 && h - 1 >= 0 && h - 2 >= 0
			&& Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h - 2] != 0
			&& Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h - 2] != null
			&& Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h - 1] && Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h - 2]
			&& Match3Obj [v - 1].chain [h] == 0) {
				allowednum1 [1] = 1;
			}
		// The arriving piece from above sits between its left and right neighbours at h-1 and h+1,
		// forming the middle of a row of three.
		if (v - 1 >= 0 && h - 1 >= 0 && h + 1 <= 10
			&& Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h + 1] != 0
			&& Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h + 1] != null
			&& Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h - 1] && Match3Obj [v - 1].col_num [h] == Match3Obj [v].col_num [h + 1]
			&& Match3Obj [v - 1].chain [h] == 0) {
				allowednum1 [1] = 1;
			}							
		// In the second group, the selected piece itself rises to (v-1,h) and matches rows v-2 and
		// v-3 in the same column. Since v-3 >= 0, rows v-1 and v-2 exist too. These tests check
		// the selected cell rather than the cell it moves into, and they carry no chain test.
		if (v - 2 >= 0 && v - 3 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 2].disableobj [h] != 0 && Match3Obj [v - 3].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 2].match3_obj_created [h] != null && Match3Obj [v - 3].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 2].col_num [h] && Match3Obj [v].col_num [h] == Match3Obj [v - 3].col_num [h]) {
				allowednum1 [1] = 1;
			}	
		// The selected piece moves up to row v-1 and matches the two pieces to its right there,
		// (v-1,h+1) and (v-1,h+2).
		if (v - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h + 1] != 0 && Match3Obj [v - 1].disableobj [h + 2] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h + 1] != null && Match3Obj [v - 1].match3_obj_created [h + 2] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h + 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h + 2]) {
				allowednum1 [1] = 1;
			}	
		// The selected piece moves up and matches (v-1,h-1) and (v-1,h-2) on its left.
		if (v - 1 >= 0 && h - 1 >= 0 && h - 2 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h - 1] != 0 && Match3Obj [v - 1].disableobj [h - 2] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h - 1] != null && Match3Obj [v - 1].match3_obj_created [h - 2] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h - 2]) {
				allowednum1 [1] = 1;
			}	
		// The selected piece moves up into the middle, between (v-1,h-1) and (v-1,h+1).
		if (v - 1 >= 0 && h - 1 >= 0 && h + 1 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h - 1] != 0 && Match3Obj [v - 1].disableobj [h + 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h - 1] != null && Match3Obj [v - 1].match3_obj_created [h + 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h + 1]) {
				allowednum1 [1] = 1;
			}		
		//END MOVE UP
		//MOVE DOWN
		if (v + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0
			&& Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v - 2].disableobj [h] != 0
			&& Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v - 2].match3_obj_created [h] != null
			&& Match3Obj [v + 1].col_num [h] == Match3Obj [v - 1].col_num [h] && Match3Obj [v + 1].col_num [h] == Match3Obj [v - 2].col_num [h]
			&& Match3Obj [v + 1].chain [h] == 0) {
				// Moving down mirrors moving up with the rows reversed, and success goes into slot
				// 0. Here the piece from row v+1 rises into (v,h) and lines up with v-1 and v-2
				// above it, provided the lower cell's chain is zero.
				allowednum1 [0] = 1;
			}	
		if (v + 1 <= 10 && h + 1 <= 10 && h + 2 <= 10
			&& Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v].disableobj [h + 2] != 0
			&& Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v].match3_obj_created [h + 2] != null
			&& Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h + 1] && Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h + 2]
			&& Match3Obj [v + 1].chain [h] == 0) {
				// The piece from below matches (v,h+1) and (v,h+2) to the right of the selected
				// cell.
				allowednum1 [0] = 1;
			}
		if (v + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0
			&& Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h - 2] != 0
			&& Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h - 2] != null
			&& Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h - 1] && Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h - 2]
			&& Match3Obj [v + 1].chain [h] == 0) {
				// The piece from below matches (v,h-1) and (v,h-2) to the left of the selected
				// cell.
				allowednum1 [0] = 1;
			}	
		if (v + 1 <= 10 && h - 1 >= 0 && h + 1 <= 10
			&& Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h + 1] != 0
			&& Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h + 1] != null
			&& Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h - 1] && Match3Obj [v + 1].col_num [h] == Match3Obj [v].col_num [h + 1]
			&& Match3Obj [v + 1].chain [h] == 0) {
				// The piece from below lands between (v,h-1) and (v,h+1).
				allowednum1 [0] = 1;
			}	
		if (v + 2 <= 10 && v + 3 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 2].disableobj [h] != 0 && Match3Obj [v + 3].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 2].match3_obj_created [h] != null && Match3Obj [v + 3].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 2].col_num [h] && Match3Obj [v].col_num [h] == Match3Obj [v + 3].col_num [h]) {
				// The selected piece drops to row v+1 and matches v+2 and v+3 in its column. For
				// example, v=7 passes because v+3 is 10, while v=8 fails the bound.
				allowednum1 [0] = 1;
			}	
		if (v + 1 <= 10 && h + 1 <= 10 && h + 2 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h + 1] != 0 && Match3Obj [v + 1].disableobj [h + 2] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h + 1] != null && Match3Obj [v + 1].match3_obj_created [h + 2] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h + 1] && Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h + 2]) {
				// The selected piece drops to row v+1 and matches (v+1,h+1) and (v+1,h+2).
				allowednum1 [0] = 1;
			}
		if (v + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h - 1] != 0 && Match3Obj [v + 1].disableobj [h - 2] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h - 1] != null && Match3Obj [v + 1].match3_obj_created [h - 2] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h - 2]) {
				// The selected piece drops and matches (v+1,h-1) and (v+1,h-2).
				allowednum1 [0] = 1;
			}	
		if (v + 1 <= 10 && h - 1 >= 0 && h + 1 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h - 1] != 0 && Match3Obj [v + 1].disableobj [h + 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h - 1] != null && Match3Obj [v + 1].match3_obj_created [h + 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h + 1]) {
				// The selected piece drops into the middle, between (v+1,h-1) and (v+1,h+1).
				allowednum1 [0] = 1;
			}	
		//END MOVE DOWN
		//MOVE RIGHT
		if (h + 2 <= 10 && h + 3 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v].disableobj [h + 2] != 0 && Match3Obj [v].disableobj [h + 3] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h + 2] != null && Match3Obj [v].match3_obj_created [h + 3] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v].col_num [h + 2] && Match3Obj [v].col_num [h] == Match3Obj [v].col_num [h + 3]) {
				// Moving right uses slot 2, and the group order is reversed compared with up and
				// down. The first four tests move the selected piece to column h+1, starting with
				// a horizontal line with h+2 and h+3 in the same row.
				allowednum1 [2] = 1;
			}	
		if (h + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h + 1] != 0 && Match3Obj [v - 2].disableobj [h + 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h + 1] != null && Match3Obj [v - 2].match3_obj_created [h + 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h + 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 2].col_num [h + 1]) {
				// The selected piece, now at column h+1, matches the two cells above it, (v-1,h+1)
				// and (v-2,h+1).
				allowednum1 [2] = 1;
			}	
		if (h + 1 <= 10 && v + 1 <= 10 && v + 2 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h + 1] != 0 && Match3Obj [v + 2].disableobj [h + 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h + 1] != null && Match3Obj [v + 2].match3_obj_created [h + 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h + 1] && Match3Obj [v].col_num [h] == Match3Obj [v + 2].col_num [h + 1]) {
				// The selected piece at column h+1 matches the two cells below it, (v+1,h+1) and
				// (v+2,h+1).
				allowednum1 [2] = 1;
			}	
		if (h + 1 <= 10 && v + 1 <= 10 && v - 1 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h + 1] != 0 && Match3Obj [v - 1].disableobj [h + 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h + 1] != null && Match3Obj [v - 1].match3_obj_created [h + 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h + 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h + 1]) {
				// The selected piece at column h+1 sits between (v-1,h+1) and (v+1,h+1).
				allowednum1 [2] = 1;
			}													
		if (h + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0
			&& Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h - 2] != 0
			&& Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h - 2] != null
			&& Match3Obj [v].col_num [h + 1] == Match3Obj [v].col_num [h - 1] && Match3Obj [v].col_num [h + 1] == Match3Obj [v].col_num [h - 2]
			&& Match3Obj [v].chain [h + 1] == 0) {
				// In the last four right tests, the piece from (v,h+1) moves left into (v,h) and
				// must have a chain of zero. Here it extends (v,h-1) and (v,h-2) into a row of
				// three.
				allowednum1 [2] = 1;
			}		
		if (h + 1 <= 10 && v + 1 <= 10 && v + 2 <= 10
			&& Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v + 2].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v + 2].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h + 1] == Match3Obj [v + 1].col_num [h] && Match3Obj [v].col_num [h + 1] == Match3Obj [v + 2].col_num [h]
			&& Match3Obj [v].chain [h + 1] == 0) {
				// The piece arriving from the right matches (v+1,h) and (v+2,h) below the selected
				// cell.
				allowednum1 [2] = 1;
			}	
		if (h + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0
			&& Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v - 2].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v - 2].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h + 1] == Match3Obj [v - 1].col_num [h] && Match3Obj [v].col_num [h + 1] == Match3Obj [v - 2].col_num [h]
			&& Match3Obj [v].chain [h + 1] == 0) {
				// The piece arriving from the right matches (v-1,h) and (v-2,h) above the selected
				// cell.
				allowednum1 [2] = 1;
			}	
		if (h + 1 <= 10 && v - 1 >= 0 && v + 1 <= 10
			&& Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h + 1] == Match3Obj [v + 1].col_num [h] && Match3Obj [v].col_num [h + 1] == Match3Obj [v - 1].col_num [h]
			&& Match3Obj [v].chain [h + 1] == 0) {
				// The piece arriving from the right sits between (v-1,h) and (v+1,h).
				allowednum1 [2] = 1;
			}																																										
		//END MOVE RIGHT		
		//MOVE LEFT						
		if (h - 2 >= 0 && h - 3 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v].disableobj [h - 2] != 0 && Match3Obj [v].disableobj [h - 3] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v].match3_obj_created [h - 2] != null && Match3Obj [v].match3_obj_created [h - 3] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v].col_num [h - 2] && Match3Obj [v].col_num [h] == Match3Obj [v].col_num [h - 3]) {
				// Moving left uses slot 3 and mirrors moving right. Here the selected piece moves
				// to column h-1 and lines up with h-2 and h-3. With h=3 the lowest column reached
				// is 0, while h=2 fails.
				allowednum1 [3] = 1;
			}	
		if (h - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h - 1] != 0 && Match3Obj [v + 2].disableobj [h - 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h - 1] != null && Match3Obj [v + 2].match3_obj_created [h - 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v + 2].col_num [h - 1]) {
				// The selected piece, now at column h-1, matches the two cells below it, (v+1,h-1)
				// and (v+2,h-1).
				allowednum1 [3] = 1;
			}	
		if (h - 1 >= 0 && v - 1 >= 0 && v - 2 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h - 1] != 0 && Match3Obj [v - 2].disableobj [h - 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h - 1] != null && Match3Obj [v - 2].match3_obj_created [h - 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 2].col_num [h - 1]) {
				// The selected piece at column h-1 matches the two cells above it, (v-1,h-1) and
				// (v-2,h-1).
				allowednum1 [3] = 1;
			}		
		if (v - 1 >= 0 && v + 1 <= 10 && h - 1 >= 0
			&& Match3Obj [v].disableobj [h] != 0 && Match3Obj [v + 1].disableobj [h - 1] != 0 && Match3Obj [v - 1].disableobj [h - 1] != 0
			&& Match3Obj [v].match3_obj_created [h] != null && Match3Obj [v + 1].match3_obj_created [h - 1] != null && Match3Obj [v - 1].match3_obj_created [h - 1] != null
			&& Match3Obj [v].col_num [h] == Match3Obj [v + 1].col_num [h - 1] && Match3Obj [v].col_num [h] == Match3Obj [v - 1].col_num [h - 1]) {
				// The selected piece at column h-1 sits between (v-1,h-1) and (v+1,h-1).
				allowednum1 [3] = 1;
			}																							
		if (h - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10
			&& Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v].disableobj [h + 1] != 0 && Match3Obj [v].disableobj [h + 2] != 0
			&& Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v].match3_obj_created [h + 1] != null && Match3Obj [v].match3_obj_created [h + 2] != null
			&& Match3Obj [v].col_num [h - 1] == Match3Obj [v].col_num [h + 1] && Match3Obj [v].col_num [h - 1] == Match3Obj [v].col_num [h + 2]
			&& Match3Obj [v].chain [h - 1] == 0) {
				// The piece from (v,h-1) moves right into (v,h) and must have a chain of zero.
				// Here it extends (v,h+1) and (v,h+2) into a row of three.
				allowednum1 [3] = 1;
			}
		if (h - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10
			&& Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v + 2].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v + 2].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h - 1] == Match3Obj [v + 1].col_num [h] && Match3Obj [v].col_num [h - 1] == Match3Obj [v + 2].col_num [h]
			&& Match3Obj [v].chain [h - 1] == 0) {
				// The piece arriving from the left matches (v+1,h) and (v+2,h) below.
				allowednum1 [3] = 1;
			}	
		if (h - 1 >= 0 && v - 1 >= 0 && v - 2 >= 0
			&& Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v - 1].disableobj [h] != 0 && Match3Obj [v - 2].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v - 1].match3_obj_created [h] != null && Match3Obj [v - 2].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h - 1] == Match3Obj [v - 1].col_num [h] && Match3Obj [v].col_num [h - 1] == Match3Obj [v - 2].col_num [h]
			&& Match3Obj [v].chain [h - 1] == 0) {
				// The piece arriving from the left matches (v-1,h) and (v-2,h) above.
				allowednum1 [3] = 1;
			}	
		if (h - 1 >= 0 && v - 1 >= 0 && v + 1 <= 10
			&& Match3Obj [v].disableobj [h - 1] != 0 && Match3Obj [v + 1].disableobj [h] != 0 && Match3Obj [v - 1].disableobj [h] != 0
			&& Match3Obj [v].match3_obj_created [h - 1] != null && Match3Obj [v + 1].match3_obj_created [h] != null && Match3Obj [v - 1].match3_obj_created [h] != null
			&& Match3Obj [v].col_num [h - 1] == Match3Obj [v + 1].col_num [h] && Match3Obj [v].col_num [h - 1] == Match3Obj [v - 1].col_num [h]
			&& Match3Obj [v].chain [h - 1] == 0) {
				// The piece arriving from the left sits between (v-1,h) and (v+1,h).
				allowednum1 [3] = 1;
			}													
		//END MOVE LEFT
	}	
}
