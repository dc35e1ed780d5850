/*
 * Runs the ConsoleApp16 entry point on redirected console input and checks that it prints a
 * prompt, then the typed numbers sorted ascending and joined by commas.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    [Theory]
    [InlineData("5 3,1;-2  3,,0", "-2, 0, 1, 3, 3, 5")]
    [InlineData("", "")]
    public void SortsTheLineItReads(string line, string sorted)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(line + "\n"));
        Console.SetOut(output);
        Assembly.Load("ConsoleApp16").EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("Введите элементы массива, разделяя пробелом/запятой: " + sorted + Environment.NewLine, output.ToString());
    }
}
