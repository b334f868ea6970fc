/*
 * Runs the program's entry point with a scripted argument list and compares everything it writes
 * to the console with one exact string.
 */
using System;
using System.IO;
using Xunit;

public class PushButtonTests
{
    [Fact]
    public void UseWhilePushClipPlaysIsIgnored()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The entry point is reflected and invoked with a null target.
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "use", "use", "Idle", "use", "", "use" } });
        Assert.Equal("Pushed\nPush\nPush\nIdle\nPushed\nPush\n\nPushed\nPush\n", output.ToString());
    }
}
