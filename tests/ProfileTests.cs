using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ProfileTests : SceneTest
{
    [Fact]
    public void CreatedProfileIsListed()
    {
        var list = Add<PlayerProfile_List>("PlayerProfile_List");
        list.playernames = new List<string> { "", "", "", "", "" };
        var create = Add<PlayerProfile_Creation>("OK");
        create.lab = Add<UILabel>("Name");
        create.lab.text = "Ann";
        create.PlayerProfile_List = list;
        Frames(1);

        Click(create);

        Assert.Equal("Ann", list.playernames[0]);
        Assert.Equal("1", PlayerPrefs.GetString("Ann_NextLevel"));
    }
}
