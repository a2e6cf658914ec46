// Runs the program as a user does, a row a job, and matches what it prints.
using System;
using System.IO;
using Xunit;

public class BowlingTests
{
    [Theory]
    [InlineData("x -0.10.*\nx 0.10.*\nx 0.10,", "Bowling", "", "UpArrow", "")]
    [InlineData("pushed 1, Score : 0\n$", "Bowling", "Space", "Space")]
    [InlineData("Score : 2\n$", "Bowling", "Pins Wall Pins")]
    [InlineData("Score : 1\nx 0.10, pushed 1, Score : 0\n$", "Bowling", "Space Pins", "Reset Space")]
    [InlineData("pushed 2, Score : 0\n$", "Bowl", "Space", "", "Space", "RightArrow")]
    public void JobPrintsWhatItDid(string expected, params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(Program).Assembly.EntryPoint.Invoke(null, [args]);
        Assert.Matches(expected, output.ToString());
    }
}
