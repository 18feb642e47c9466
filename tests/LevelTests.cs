using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
    static LevelScene Revealed(int level, int doller = 0, bool timed = false)
    {
        var scene = new LevelScene(level, doller, timed);
        scene.RunUntilRevealed();
        return scene;
    }

    static int Items(LevelScene scene)
    {
        int count = 0;
        for (int i = 0; i < 121; i++) if (scene.Creator.Match3Obj[i / 11].match3_obj_created[i % 11] != null) count++;
        return count;
    }

    static bool AnyLine(int[] cells)
    {
        for (int i = 0; i < 121; i++)
        {
            int r = i / 11, c = i % 11;
            if (c <= 8 && cells[i] == cells[i + 1] && cells[i] == cells[i + 2]) return true;
            if (r <= 8 && cells[i] == cells[i + 11] && cells[i] == cells[i + 22]) return true;
        }
        return false;
    }

    [Fact]
    public void LoadBuildsTheBoardOfTheNextLevel()
    {
        var scene = new LevelScene(2);
        Frames(1);

        Assert.Equal("2", scene.Load.levelname);
        for (int i = 0; i < 121; i++) Assert.Equal("" + i, scene.Creator.Created_Match3BG[i].name);
        Assert.Equal(121, Items(scene));
        Assert.Equal("Level : Level-2", scene.Creator.levelname.text);
        Assert.Equal(new List<int> { 2, 5 }, scene.Creator.levelconditions.numberofobjectneed);
        Assert.Equal(2, scene.Creator.levelconditions.objectneeded.Count);
        Assert.False(AnyLine(scene.Board()));
    }

    [Fact]
    public void SavedLevelHolesAreDisabled()
    {
        var scene = new LevelScene(2);
        scene.Load.enabled = false;
        scene.Creator.gameObject.SendMessage("Start");
        var cells = new List<SaveStructure.SaveData>();
        for (int i = 0; i < 121; i++) cells.Add(new SaveStructure.SaveData { disableobj = i == 60 ? 0 : 1 });
        string file = Path.GetTempFileName();
        Save.Saveflie(file, cells);
        List<SaveStructure.SaveData> read = Load.Loaddata(File.ReadAllBytes(file));
        Assert.Equal(121, read.Count);
        Assert.Equal(0, read[60].disableobj);
        Assert.Equal(1, read[59].disableobj);
        scene.Load.levelname = "2";

        scene.Creator.createfromsavedfile(read);

        Assert.Equal(0, scene.Creator.Match3Obj[5].disableobj[5]);
        Assert.Null(scene.Creator.Match3Obj[5].match3_obj_created[5]);
        Assert.Equal(new Vector3(0f, 0f, 0f), scene.Creator.Created_Match3BG[60].transform.eulerAngles);
        Assert.Equal(55, scene.Creator.Match3Obj[5].col_num[5]);
        Assert.Equal(120, scene.Creator.numcurrentactiveobj);
    }

    [Fact]
    public void ResLoadsEveryLevelFile()
    {
        var res = Add<Res>("Res");
        res.numoffiles = 100;
        Frames(1);
        var loaded = (TextAsset[])typeof(Res).GetField("test", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(res);
        Assert.All(loaded, file => Assert.NotNull(file));
    }

    [Fact]
    public void RevealGoesAlongTheDiagonalsThenArmsTheTimers()
    {
        var scene = new LevelScene(2, timed: true);
        Host.Run(2f);
        Frames(10);
        Match3_BG first = scene.Creator.Created_Match3BG[0].GetComponent<Match3_BG>();
        Match3_BG second = scene.Creator.Created_Match3BG[11].GetComponent<Match3_BG>();
        Match3_BG last = scene.Creator.Created_Match3BG[120].GetComponent<Match3_BG>();
        Assert.True(first.curscale.x > 0f);
        Assert.True(second.curscale.x > 0f);
        Assert.Equal(0f, last.curscale.x);
        Assert.False(scene.Match3Camera.starttutorialmode);

        scene.RunUntilRevealed();
        Frames(60);
        Assert.True(last.curscale.x > 0f);
        Assert.True(scene.Match3Camera.starttutorialmode);
        Host.Run(2.5f);
        Assert.True(scene.Customer_Bar.start);
    }
}
