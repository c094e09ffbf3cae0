/*
 * Checks three things by their visible effects: the thunder timeline the example prints, the chat
 * holder's message cap, and the order two comparers give an ArrayList.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

public class Tests
{
    // runs the example and returns what it wrote
    static string Run(string odds)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Example.Main(new string[] { odds });
        return output.ToString();
    }

    [Fact]
    public void ThunderPlaysOncePerFlashLengthUnlessOddsWin()
    {
        // With odds "0", each of the two script names must be followed by exactly three thunder
        // lines, at 0.8, 1.6 and 2.4 s. With odds "1", no thunder line may appear.
        Assert.Matches("^(\\w+\\s+0.8 thunder\\d\\s+1.6 thunder\\d\\s+2.4 thunder\\d\\s+){2}$", Run("0"));
        Assert.DoesNotContain("thunder", Run("1"));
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
        // Of the 30 messages added, m0 to m4 are dropped and 25 are kept, so the oldest one left
        // is m5.
        Assert.Equal("m5", chat.msgs[0]);
    }

    [Fact]
    public void PlayersSortByNameAndByScore()
    {
        UserClass ann = new UserClass { name = "Ann", score = 9 };
        UserClass bob = new UserClass { name = "Bob", score = 2 };
        ArrayList users = new ArrayList { bob, ann };
        users.Sort(new CompareByName());
        Assert.Same(ann, users[0]);
        // Bob's score of 2 is below Ann's 9, so putting him first means the scores sort in
        // ascending order.
        users.Sort(new CompareByScore());
        Assert.Same(bob, users[0]);
    }
}
