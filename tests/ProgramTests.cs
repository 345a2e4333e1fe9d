/*
 * Runs each numbered console program under faketime at a fixed date, with input closed, and checks
 * that its standard output matches exactly and that it exits with code zero.
 */
using System;
using System.Diagnostics;
using Xunit;

public class ProgramTests
{
    [Theory]
    [InlineData("001", "2026-12-15 12:00:00", "Hurray It's Tuesday\n")]
    [InlineData("001", "2026-12-13 12:00:00", "Sorry, today is not Tuesday\n")]
    [InlineData("002", "2026-12-15 12:00:00", "Yes it is Tuesday\nPress any key to continue..\n")]
    [InlineData("002", "2026-12-13 12:00:00", "No its not tuesday\nPress any key to continue..\n")]
    public void PrintsTheDaysLine(string program, string date, string expected)
    {
        // The program code picks the assembly, so "002" runs 002_CSharpFeatures.dll from the test
        // output folder, and faketime makes it see the given date.
        var start = new ProcessStartInfo("faketime", $"\"{date}\" dotnet {program}_CSharpFeatures.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start)!;
        // Closing input at once leaves the child no open input to wait on.
        process.StandardInput.Close();
        // Reading to the end before waiting keeps a full output pipe from stalling the child.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(expected, output);
        Assert.Equal(0, process.ExitCode);
    }
}
