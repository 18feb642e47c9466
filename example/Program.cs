using System;
using UnityEngine;

// Plays the Level scene for a player whose next level is 2: runs frames until the board is
// revealed, then presses two neighbouring tiles whose swap lines up three items.
class Program
{
    static void Main()
    {
        var scene = new LevelScene(2);
        scene.RunUntilRevealed();
        Console.WriteLine(scene.Creator.levelname.text);
        Console.WriteLine("Before:");
        Print(scene.Board());
        int[] pair = scene.FindMatchingSwap();
        Console.WriteLine("Swapping cells " + pair[0] + " and " + pair[1]);
        scene.Press(pair[0]);
        scene.Press(pair[1]);
        Host.Run(3f);
        Console.WriteLine("After:");
        Print(scene.Board());
        Console.WriteLine(scene.Creator.Doller_label.text);
    }

    static void Print(int[] cells)
    {
        for (int r = 0; r < 11; r++)
        {
            var line = new string[11];
            for (int c = 0; c < 11; c++) line[c] = "" + cells[r * 11 + c];
            Console.WriteLine(string.Join(" ", line));
        }
    }
}
