using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Tests
{
    // calls Update as Unity does, once a 0.1 s frame, and returns what was played
    static string Play(MonoBehaviour script, int frames)
    {
        script.audio = new AudioSource();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        for (int frame = 0; frame < frames; frame++)
        {
            Time.time = frame * 0.1f;
            script.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
        }
        return output.ToString();
    }

    [Fact]
    public void ThunderPlaysPastFlashLengthUnlessOddsWin()
    {
        AudioClip[] clips = { new AudioClip { name = "thunder1" }, new AudioClip { name = "thunder2" } };
        Assert.Matches("^0.8 thunder[12]\r?\n$", Play(new UniStormThunder_JS { lightningSound = clips }, 9));
        Assert.Matches("^0.8 thunder[12]\r?\n$", Play(new UniStormThunder_C { lightningSound = clips }, 9));
        Assert.Equal("", Play(new UniStormThunder_JS { lightningSound = clips, lightningStrikeOdds = 1 }, 40));
        Assert.Equal("", Play(new UniStormThunder_C { lightningSound = clips, lightningStrikeOdds = 1 }, 40));
    }

    [Fact]
    public void ChatKeepsTheLast25Messages()
    {
        ChatHolder chat = new ChatHolder();
        for (int i = 0; i < 30; i++)
        {
            chat.AddMsg("m" + i);
        }
        Assert.Equal(25, chat.msgs.Count);
        Assert.Equal("m5", chat.msgs[0]);
        Assert.Equal("m29", chat.msgs[24]);
    }

    [Fact]
    public void PlayersSortByNameAndByScore()
    {
        UserClass ann = new UserClass { name = "Ann", score = 9 };
        UserClass bob = new UserClass { name = "Bob", score = 2 };
        ArrayList users = new ArrayList { bob, ann };
        users.Sort(new CompareByName());
        Assert.Equal(new object[] { ann, bob }, users.ToArray());
        users.Sort(new CompareByScore());
        Assert.Equal(new object[] { bob, ann }, users.ToArray());
    }
}
