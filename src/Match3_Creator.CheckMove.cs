using UnityEngine;

// Token: 0x02000016 RID: 22
public partial class Match3_Creator : MonoBehaviour
{
	// Token: 0x0600003D RID: 61 RVA: 0x000064F8 File Offset: 0x000046F8
	private void checkmove(int currentselectednum)
	{
		// The board is stored row by row, 11 cells per row. The row index is the integer quotient,
		// so index 38 gives row 3. The parameter hides the field of the same name, so only the
		// value passed in is used here.
		int num = currentselectednum / 11;
		// This is index minus row*11, which is the column (0..10). For index 38 it is 38 - 33 = 5.
		// Every lookup below is Match3Obj[row].array[column].
		int num2 = -1 * (currentselectednum / 11 * 11 - currentselectednum);
		// This branch and the ones that follow only ever write 1 into allowednum. They never clear
		// it, so a direction already marked 1 stays 1 unless the caller resets it before calling.
		// Index 1 means swapping with the tile in row num-1, index 0 with row num+1, index 2 with
		// column num2+1, and index 3 with column num2-1. In every test the range checks come
		// first, and && short-circuits, so no array is indexed outside 0..10.
		if (num - 1 >= 0 && num + 1 <= 10 && num + 2 <= 10)
		{
			// Each pattern needs three cells with disableobj non-zero, a non-null created object,
			// and equal col_num. Here the tile in row num-1 would move down into the selected cell
			// and line up with rows num+1 and num+2 below it. For example, at row 3, column 5 the
			// cells compared are rows 2, 4 and 5 in column 5.
			if (this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num + 2].disableobj[num2] != 0 && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num + 2].match3_obj_created[num2] != null && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num + 1].col_num[num2] && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num + 2].col_num[num2])
			{
				this.allowednum[1] = 1;
			}
		}
		// The tile from row num-1 would drop into the selected cell and make a row of three with
		// the two cells to its right in row num.
		if (num - 1 >= 0 && num2 + 1 <= 10 && num2 + 2 <= 10 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num].disableobj[num2 + 2] != 0 && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 2] != null && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 1] && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 2])
		{
			this.allowednum[1] = 1;
		}
		// Same as above, but with the two cells to the left, columns num2-1 and num2-2.
		if (num - 1 >= 0 && num2 - 1 >= 0 && num2 - 2 >= 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 - 2] != 0 && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 - 2] != null && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 1] && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with the moved tile in the middle of a row of three, between columns num2-1 and
		// num2+1.
		if (num - 1 >= 0 && num2 - 1 >= 0 && num2 + 1 <= 10 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 1] && this.Match3Obj[num - 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 1])
		{
			this.allowednum[1] = 1;
		}
		// The selected tile itself moves up to row num-1 and lines up with rows num-2 and num-3 in
		// its column. Row num-1 is skipped because that cell is the one being swapped away.
		// Because num-3 >= 0 is required, this never fires for rows 0 to 2.
		if (num - 2 >= 0 && num - 3 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 2].disableobj[num2] != 0 && this.Match3Obj[num - 3].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 2].match3_obj_created[num2] != null && this.Match3Obj[num - 3].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 2].col_num[num2] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 3].col_num[num2])
		{
			this.allowednum[1] = 1;
		}
		// The selected tile moves up into row num-1 and forms a row of three with the cells at
		// columns num2+1 and num2+2 of that row.
		if (num - 1 >= 0 && num2 + 1 <= 10 && num2 + 2 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num - 1].disableobj[num2 + 2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2 + 2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 + 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with columns num2-1 and num2-2 of row num-1.
		if (num - 1 >= 0 && num2 - 1 >= 0 && num2 - 2 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num - 1].disableobj[num2 - 2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2 - 2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 - 2])
		{
			this.allowednum[1] = 1;
		}
		// Same, with the selected tile in the middle of row num-1, between columns num2-1 and
		// num2+1.
		if (num - 1 >= 0 && num2 - 1 >= 0 && num2 + 1 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num - 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 + 1])
		{
			this.allowednum[1] = 1;
		}
		// From here down to the next index, each pattern marks the swap with row num+1. This first
		// one mirrors the first pattern: the tile from row num+1 moves up into the selected cell
		// and lines up with rows num-1 and num-2.
		if (num + 1 <= 10 && num - 1 >= 0 && num - 2 >= 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num - 2].disableobj[num2] != 0 && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num - 2].match3_obj_created[num2] != null && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num - 1].col_num[num2] && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num - 2].col_num[num2])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row num+1 lands in the selected cell beside columns num2+1 and num2+2 of
		// row num.
		if (num + 1 <= 10 && num2 + 1 <= 10 && num2 + 2 <= 10 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num].disableobj[num2 + 2] != 0 && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 2] != null && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 1] && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 2])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row num+1 lands in the selected cell beside columns num2-1 and num2-2 of
		// row num.
		if (num + 1 <= 10 && num2 - 1 >= 0 && num2 - 2 >= 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 - 2] != 0 && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 - 2] != null && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 1] && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 2])
		{
			this.allowednum[0] = 1;
		}
		// The tile from row num+1 lands in the selected cell between columns num2-1 and num2+1.
		if (num + 1 <= 10 && num2 - 1 >= 0 && num2 + 1 <= 10 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 - 1] && this.Match3Obj[num + 1].col_num[num2] == this.Match3Obj[num].col_num[num2 + 1])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves down to row num+1 and lines up with rows num+2 and num+3. This
		// never fires for rows 8 to 10.
		if (num + 2 <= 10 && num + 3 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 2].disableobj[num2] != 0 && this.Match3Obj[num + 3].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 2].match3_obj_created[num2] != null && this.Match3Obj[num + 3].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 2].col_num[num2] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 3].col_num[num2])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row num+1 and forms a row with columns num2+1 and num2+2
		// there.
		if (num + 1 <= 10 && num2 + 1 <= 10 && num2 + 2 <= 10 && num2 + 2 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num + 1].disableobj[num2 + 2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2 + 2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 + 2])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row num+1 and forms a row with columns num2-1 and num2-2
		// there.
		if (num + 1 <= 10 && num2 - 1 >= 0 && num2 - 2 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num + 1].disableobj[num2 - 2] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2 - 2] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 - 2])
		{
			this.allowednum[0] = 1;
		}
		// The selected tile moves into row num+1 and sits between columns num2-1 and num2+1 of
		// that row.
		if (num + 1 <= 10 && num2 - 1 >= 0 && num2 + 1 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num + 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 + 1])
		{
			this.allowednum[0] = 1;
		}
		// From here the patterns mark the swap with column num2+1. In this one the selected tile
		// moves right and lines up with columns num2+2 and num2+3 of its own row. Column num2+1 is
		// skipped because that cell swaps into the selected position.
		if (num2 + 2 <= 10 && num2 + 3 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 + 2] != 0 && this.Match3Obj[num].disableobj[num2 + 3] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 + 2] != null && this.Match3Obj[num].match3_obj_created[num2 + 3] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num].col_num[num2 + 2] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num].col_num[num2 + 3])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column num2+1 and forms a column of three with rows num-1 and
		// num-2 there.
		if (num2 + 1 <= 10 && num - 1 >= 0 && num - 2 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num - 2].disableobj[num2 + 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num - 2].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 2].col_num[num2 + 1])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column num2+1 and forms a column with rows num+1 and num+2
		// there.
		if (num2 + 1 <= 10 && num + 1 <= 10 && num + 2 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num + 2].disableobj[num2 + 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num + 2].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 2].col_num[num2 + 1])
		{
			this.allowednum[2] = 1;
		}
		// The selected tile moves to column num2+1 and sits between rows num-1 and num+1 there.
		if (num2 + 1 <= 10 && num + 1 <= 10 && num - 1 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num - 1].disableobj[num2 + 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 + 1])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column num2+1 moves left into the selected cell and lines up with columns
		// num2-1 and num2-2.
		if (num2 + 1 <= 10 && num2 - 1 >= 0 && num2 - 2 >= 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 - 2] != 0 && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 - 2] != null && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num].col_num[num2 - 2])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column num2+1 lands in the selected cell above rows num+1 and num+2 of
		// column num2.
		if (num2 + 1 <= 10 && num + 1 <= 10 && num + 2 <= 10 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num + 2].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num + 2].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num + 1].col_num[num2] && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num + 2].col_num[num2])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column num2+1 lands in the selected cell below rows num-1 and num-2 of
		// column num2.
		if (num2 + 1 <= 10 && num - 1 >= 0 && num - 2 >= 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num - 2].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num - 2].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num - 1].col_num[num2] && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num - 2].col_num[num2])
		{
			this.allowednum[2] = 1;
		}
		// The tile at column num2+1 lands in the selected cell between rows num-1 and num+1.
		if (num2 + 1 <= 10 && num - 1 >= 0 && num + 1 <= 10 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num + 1].col_num[num2] && this.Match3Obj[num].col_num[num2 + 1] == this.Match3Obj[num - 1].col_num[num2])
		{
			this.allowednum[2] = 1;
		}
		// From here the patterns mark the swap with column num2-1. In this one the selected tile
		// moves left and lines up with columns num2-2 and num2-3. It never fires for columns 0 to
		// 2.
		if (num2 - 2 >= 0 && num2 - 3 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num].disableobj[num2 - 2] != 0 && this.Match3Obj[num].disableobj[num2 - 3] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num].match3_obj_created[num2 - 2] != null && this.Match3Obj[num].match3_obj_created[num2 - 3] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num].col_num[num2 - 2] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num].col_num[num2 - 3])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column num2-1 and forms a column with rows num+1 and num+2
		// there.
		if (num2 - 1 >= 0 && num + 1 <= 10 && num + 2 <= 10 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num + 2].disableobj[num2 - 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num + 2].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 2].col_num[num2 - 1])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column num2-1 and forms a column with rows num-1 and num-2
		// there.
		if (num2 - 1 >= 0 && num - 1 >= 0 && num - 2 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num - 2].disableobj[num2 - 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num - 2].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 2].col_num[num2 - 1])
		{
			this.allowednum[3] = 1;
		}
		// The selected tile moves to column num2-1 and sits between rows num-1 and num+1 there.
		if (num - 1 >= 0 && num + 1 <= 10 && num2 - 1 >= 0 && this.Match3Obj[num].disableobj[num2] != 0 && this.Match3Obj[num + 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num - 1].disableobj[num2 - 1] != 0 && this.Match3Obj[num].match3_obj_created[num2] != null && this.Match3Obj[num + 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num + 1].col_num[num2 - 1] && this.Match3Obj[num].col_num[num2] == this.Match3Obj[num - 1].col_num[num2 - 1])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column num2-1 moves right into the selected cell and lines up with columns
		// num2+1 and num2+2.
		if (num2 - 1 >= 0 && num2 + 1 <= 10 && num2 + 2 <= 10 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num].disableobj[num2 + 1] != 0 && this.Match3Obj[num].disableobj[num2 + 2] != 0 && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 1] != null && this.Match3Obj[num].match3_obj_created[num2 + 2] != null && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num].col_num[num2 + 1] && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num].col_num[num2 + 2])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column num2-1 lands in the selected cell above rows num+1 and num+2.
		if (num2 - 1 >= 0 && num + 1 <= 10 && num + 2 <= 10 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num + 2].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num + 2].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num + 1].col_num[num2] && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num + 2].col_num[num2])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column num2-1 lands in the selected cell below rows num-1 and num-2.
		if (num2 - 1 >= 0 && num - 1 >= 0 && num - 2 >= 0 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num - 2].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num - 2].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num - 1].col_num[num2] && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num - 2].col_num[num2])
		{
			this.allowednum[3] = 1;
		}
		// The tile at column num2-1 lands in the selected cell between rows num-1 and num+1.
		if (num2 - 1 >= 0 && num - 1 >= 0 && num + 1 <= 10 && this.Match3Obj[num].disableobj[num2 - 1] != 0 && this.Match3Obj[num + 1].disableobj[num2] != 0 && this.Match3Obj[num - 1].disableobj[num2] != 0 && this.Match3Obj[num].match3_obj_created[num2 - 1] != null && this.Match3Obj[num + 1].match3_obj_created[num2] != null && this.Match3Obj[num - 1].match3_obj_created[num2] != null && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num + 1].col_num[num2] && this.Match3Obj[num].col_num[num2 - 1] == this.Match3Obj[num - 1].col_num[num2])
		{
			this.allowednum[3] = 1;
		}
	}
}
