using UnityEngine;

public partial class Match3_Creator : MonoBehaviour
{
	private void checkmove(int currentselectednum)
	{
		// The board is stored row by row, 11 cells per row. The row index is the integer quotient,
		// so index 38 gives row 3. The parameter hides the field of the same name, so only the
		// value passed in is used here.
		int v = currentselectednum / 11;
		// This is index minus row*11, which is the column (0..10). For index 38 it is 38 - 33 = 5.
		// Every lookup below is Match3Obj[row].array[column].
		int h = -1 * (currentselectednum / 11 * 11 - currentselectednum);
		// This branch and the ones that follow only ever write 1 into allowednum. They never clear
		// it, so a direction already marked 1 stays 1 unless the caller resets it before calling.
		// Index 1 means swapping with the tile in row v-1, index 0 with row v+1, index 2 with
		// column h+1, and index 3 with column h-1. In every test the range checks come
		// first, and && short-circuits, so no array is indexed outside 0..10.
		if (v - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10)
		{
			// Each pattern needs three cells with disableobj non-zero, a non-null created object,
			// and equal col_num. Here the tile in row v-1 would move down into the selected cell
			// and line up with rows v+1 and v+2 below it. For example, at row 3, column 5 the
			// cells compared are rows 2, 4 and 5 in column 5.
			if (this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v + 2].disableobj[h] != 0 && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v + 2].match3_obj_created[h] != null && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v + 1].col_num[h] && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v + 2].col_num[h])
			{
				this.allowednum[1] = 1;
			}
		}
		// The tile from row v-1 would drop into the selected cell and make a row of three with
		// the two cells to its right in row v.
		if (v - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v].disableobj[h + 2] != 0 && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v].match3_obj_created[h + 2] != null && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h + 1] && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h + 2])
		{
			this.allowednum[1] = 1;
		}
		// Same as above, but with the two cells to the left, columns h-1 and h-2.
		if (v - 1 >= 0 && h - 1 >= 0 && h - 2 >= 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h - 2] != 0 && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h - 2] != null && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h - 1] && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h - 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with the moved tile in the middle of a row of three, between columns h-1 and
		// h+1.
		if (v - 1 >= 0 && h - 1 >= 0 && h + 1 <= 10 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h - 1] && this.Match3Obj[v - 1].col_num[h] == this.Match3Obj[v].col_num[h + 1])
		{
			this.allowednum[1] = 1;
		}
		// The selected tile itself moves up to row v-1 and lines up with rows v-2 and v-3 in
		// its column. Row v-1 is skipped because that cell is the one being swapped away.
		// Because v-3 >= 0 is required, this never fires for rows 0 to 2.
		if (v - 2 >= 0 && v - 3 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 2].disableobj[h] != 0 && this.Match3Obj[v - 3].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 2].match3_obj_created[h] != null && this.Match3Obj[v - 3].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 2].col_num[h] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 3].col_num[h])
		{
			this.allowednum[1] = 1;
		}
		// The selected tile moves up into row v-1 and forms a row of three with the cells at
		// columns h+1 and h+2 of that row.
		if (v - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h + 1] != 0 && this.Match3Obj[v - 1].disableobj[h + 2] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h + 1] != null && this.Match3Obj[v - 1].match3_obj_created[h + 2] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h + 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h + 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with columns h-1 and h-2 of row v-1.
		if (v - 1 >= 0 && h - 1 >= 0 && h - 2 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h - 1] != 0 && this.Match3Obj[v - 1].disableobj[h - 2] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h - 1] != null && this.Match3Obj[v - 1].match3_obj_created[h - 2] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h - 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with the selected tile in the middle of row v-1, between columns h-1 and
		// h+1.
		if (v - 1 >= 0 && h - 1 >= 0 && h + 1 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h - 1] != 0 && this.Match3Obj[v - 1].disableobj[h + 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h - 1] != null && this.Match3Obj[v - 1].match3_obj_created[h + 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h + 1])
		{
			this.allowednum[1] = 1;
		}
		// From here down to the next index, each pattern marks the swap with row v+1. This first
		// one mirrors the first pattern: the tile from row v+1 moves up into the selected cell
		// and lines up with rows v-1 and v-2.
		if (v + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v - 2].disableobj[h] != 0 && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v - 2].match3_obj_created[h] != null && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v - 1].col_num[h] && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v - 2].col_num[h])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row v+1 lands in the selected cell beside columns h+1 and h+2 of
		// row v.
		if (v + 1 <= 10 && h + 1 <= 10 && h + 2 <= 10 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v].disableobj[h + 2] != 0 && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v].match3_obj_created[h + 2] != null && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h + 1] && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h + 2])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row v+1 lands in the selected cell beside columns h-1 and h-2 of
		// row v.
		if (v + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h - 2] != 0 && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h - 2] != null && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h - 1] && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h - 2])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row v+1 lands in the selected cell between columns h-1 and h+1.
		if (v + 1 <= 10 && h - 1 >= 0 && h + 1 <= 10 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h - 1] && this.Match3Obj[v + 1].col_num[h] == this.Match3Obj[v].col_num[h + 1])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves down to row v+1 and lines up with rows v+2 and v+3. This
		// never fires for rows 8 to 10.
		if (v + 2 <= 10 && v + 3 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 2].disableobj[h] != 0 && this.Match3Obj[v + 3].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 2].match3_obj_created[h] != null && this.Match3Obj[v + 3].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 2].col_num[h] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 3].col_num[h])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row v+1 and forms a row with columns h+1 and h+2
		// there.
		if (v + 1 <= 10 && h + 1 <= 10 && h + 2 <= 10 && h + 2 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h + 1] != 0 && this.Match3Obj[v + 1].disableobj[h + 2] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h + 1] != null && this.Match3Obj[v + 1].match3_obj_created[h + 2] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h + 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h + 2])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row v+1 and forms a row with columns h-1 and h-2
		// there.
		if (v + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h - 1] != 0 && this.Match3Obj[v + 1].disableobj[h - 2] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h - 1] != null && this.Match3Obj[v + 1].match3_obj_created[h - 2] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h - 2])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row v+1 and sits between columns h-1 and h+1 of
		// that row.
		if (v + 1 <= 10 && h - 1 >= 0 && h + 1 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h - 1] != 0 && this.Match3Obj[v + 1].disableobj[h + 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h - 1] != null && this.Match3Obj[v + 1].match3_obj_created[h + 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h + 1])
		{
			this.allowednum[0] = 1;
		}
		// From here the patterns mark the swap with column h+1. In this one the selected tile
		// moves right and lines up with columns h+2 and h+3 of its own row. Column h+1 is
		// skipped because that cell swaps into the selected position.
		if (h + 2 <= 10 && h + 3 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h + 2] != 0 && this.Match3Obj[v].disableobj[h + 3] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h + 2] != null && this.Match3Obj[v].match3_obj_created[h + 3] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v].col_num[h + 2] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v].col_num[h + 3])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column h+1 and forms a column of three with rows v-1 and
		// v-2 there.
		if (h + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h + 1] != 0 && this.Match3Obj[v - 2].disableobj[h + 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h + 1] != null && this.Match3Obj[v - 2].match3_obj_created[h + 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h + 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 2].col_num[h + 1])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column h+1 and forms a column with rows v+1 and v+2
		// there.
		if (h + 1 <= 10 && v + 1 <= 10 && v + 2 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h + 1] != 0 && this.Match3Obj[v + 2].disableobj[h + 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h + 1] != null && this.Match3Obj[v + 2].match3_obj_created[h + 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h + 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 2].col_num[h + 1])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column h+1 and sits between rows v-1 and v+1 there.
		if (h + 1 <= 10 && v + 1 <= 10 && v - 1 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h + 1] != 0 && this.Match3Obj[v - 1].disableobj[h + 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h + 1] != null && this.Match3Obj[v - 1].match3_obj_created[h + 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h + 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h + 1])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column h+1 moves left into the selected cell and lines up with columns
		// h-1 and h-2.
		if (h + 1 <= 10 && h - 1 >= 0 && h - 2 >= 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h - 2] != 0 && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h - 2] != null && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v].col_num[h - 1] && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v].col_num[h - 2])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column h+1 lands in the selected cell above rows v+1 and v+2 of
		// column h.
		if (h + 1 <= 10 && v + 1 <= 10 && v + 2 <= 10 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v + 2].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v + 2].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v + 1].col_num[h] && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v + 2].col_num[h])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column h+1 lands in the selected cell below rows v-1 and v-2 of
		// column h.
		if (h + 1 <= 10 && v - 1 >= 0 && v - 2 >= 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v - 2].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v - 2].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v - 1].col_num[h] && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v - 2].col_num[h])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column h+1 lands in the selected cell between rows v-1 and v+1.
		if (h + 1 <= 10 && v - 1 >= 0 && v + 1 <= 10 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v + 1].col_num[h] && this.Match3Obj[v].col_num[h + 1] == this.Match3Obj[v - 1].col_num[h])
		{
			this.allowednum[2] = 1;
		}
		// From here the patterns mark the swap with column h-1. In this one the selected tile
		// moves left and lines up with columns h-2 and h-3. It never fires for columns 0 to
		// 2.
		if (h - 2 >= 0 && h - 3 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v].disableobj[h - 2] != 0 && this.Match3Obj[v].disableobj[h - 3] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v].match3_obj_created[h - 2] != null && this.Match3Obj[v].match3_obj_created[h - 3] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v].col_num[h - 2] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v].col_num[h - 3])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column h-1 and forms a column with rows v+1 and v+2
		// there.
		if (h - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h - 1] != 0 && this.Match3Obj[v + 2].disableobj[h - 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h - 1] != null && this.Match3Obj[v + 2].match3_obj_created[h - 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 2].col_num[h - 1])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column h-1 and forms a column with rows v-1 and v-2
		// there.
		if (h - 1 >= 0 && v - 1 >= 0 && v - 2 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h - 1] != 0 && this.Match3Obj[v - 2].disableobj[h - 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h - 1] != null && this.Match3Obj[v - 2].match3_obj_created[h - 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 2].col_num[h - 1])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column h-1 and sits between rows v-1 and v+1 there.
		if (v - 1 >= 0 && v + 1 <= 10 && h - 1 >= 0 && this.Match3Obj[v].disableobj[h] != 0 && this.Match3Obj[v + 1].disableobj[h - 1] != 0 && this.Match3Obj[v - 1].disableobj[h - 1] != 0 && this.Match3Obj[v].match3_obj_created[h] != null && this.Match3Obj[v + 1].match3_obj_created[h - 1] != null && this.Match3Obj[v - 1].match3_obj_created[h - 1] != null && this.Match3Obj[v].col_num[h] == this.Match3Obj[v + 1].col_num[h - 1] && this.Match3Obj[v].col_num[h] == this.Match3Obj[v - 1].col_num[h - 1])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column h-1 moves right into the selected cell and lines up with columns
		// h+1 and h+2.
		if (h - 1 >= 0 && h + 1 <= 10 && h + 2 <= 10 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v].disableobj[h + 1] != 0 && this.Match3Obj[v].disableobj[h + 2] != 0 && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v].match3_obj_created[h + 1] != null && this.Match3Obj[v].match3_obj_created[h + 2] != null && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v].col_num[h + 1] && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v].col_num[h + 2])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column h-1 lands in the selected cell above rows v+1 and v+2.
		if (h - 1 >= 0 && v + 1 <= 10 && v + 2 <= 10 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v + 2].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v + 2].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v + 1].col_num[h] && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v + 2].col_num[h])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column h-1 lands in the selected cell below rows v-1 and v-2.
		if (h - 1 >= 0 && v - 1 >= 0 && v - 2 >= 0 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v - 2].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v - 2].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v - 1].col_num[h] && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v - 2].col_num[h])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column h-1 lands in the selected cell between rows v-1 and v+1.
		if (h - 1 >= 0 && v - 1 >= 0 && v + 1 <= 10 && this.Match3Obj[v].disableobj[h - 1] != 0 && this.Match3Obj[v + 1].disableobj[h] != 0 && this.Match3Obj[v - 1].disableobj[h] != 0 && this.Match3Obj[v].match3_obj_created[h - 1] != null && this.Match3Obj[v + 1].match3_obj_created[h] != null && this.Match3Obj[v - 1].match3_obj_created[h] != null && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v + 1].col_num[h] && this.Match3Obj[v].col_num[h - 1] == this.Match3Obj[v - 1].col_num[h])
		{
			this.allowednum[3] = 1;
		}
	}
}
