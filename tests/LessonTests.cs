/*
 * Drives each lesson through Program.Main with console input replaced by a command string and
 * console output captured, then matches the printed object lines against a regex. A second test
 * loads PB5 directly, places the ball on a spawned object, and checks the object count and score
 * text.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LessonTests
{
    const string Place = @"\((-1.00|-2.00|-3.10|2.40|3.20|1.00), (3.20|2.40|1.40|-1.00|3.00|-2.50|-3.20)\)\n";

    [Theory]
    [InlineData("PB1", "wait 2\nwait 1", @"^Ball \(0.00, 0.00\)\nBall \(-?5.00, -?5.00\)")]
    [InlineData("PB3", "wait 3", @"Ball \(-5.00, -5.00\)")]
    [InlineData("PB2", "key 1 1\nwait 1\nkey 0 0\nwait 1", @"^Ball \(1.80, 1.80\)\nBall \(5.34, 5.34\)")]
    [InlineData("PB5", "key 0 0\nclick 520 300\nwait 0.2\nwait 1\nclick 520 300\nwait 1", @"(?s)Ball \(0.80, 0.00\).*Ball \(2.00, 0.00\).*Ball \(2.00, 0.00\)")]
    [InlineData("PB5", "wait 7", "^(" + Place + "){3}Ball(.*\n){4}(Poin " + Place + "){3}$")]
    public void LessonPlays(string lesson, string commands, string shown)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(commands));
        Program.Main(new[] { lesson });
        Assert.Matches(shown, output.ToString());
    }

    [Fact]
    public void BallTakesAPoint()
    {
        Program.Load("PB5");
        var objects = PlayerLoop.objects;
        ScoreManager.Score = 0;
        PlayerLoop.Run(0.1f);
        // Index 4 is the first object added after the four that Load creates for PB5.
        objects[0].transform.position = objects[4].transform.position;
        PlayerLoop.Run(0.1f);
        Assert.Equal(4, objects.Count);
        Assert.Equal("1", objects[3].GetComponent<Text>().text);
    }
}
