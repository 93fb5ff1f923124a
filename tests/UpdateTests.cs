/*
 * Runs work through cProgressBar with CloseOnComplete set, so ShowDialog returns on its own. One
 * test checks that GetUpdates installs each file listed in the stubs folder with matching
 * contents. The other checks that a handler that throws leaves its message in ErrorFromThread.
 */
using System;
using System.IO;
using SeldeVia;
using Xunit;

public class UpdateTests
{
    [Fact]
    public void UpdateInstallsEveryListedFile()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory, stub = Path.Combine(folder, "../../../../stubs/updates/");
        string[] names = File.ReadAllLines(stub + "files.txt");
        // Deleting the files first means a match afterwards shows that this run wrote each one.
        foreach (string name in names) File.Delete(Path.Combine(folder, name));
        cProgressBar pb = new cProgressBar();
        pb.CloseOnComplete = true;
        pb.IsItPercentageBased = true;
        pb.ShowProgressBar("Checking", new sGetUpdates().GetUpdates);
        Assert.Null(pb.ErrorFromThread);
        foreach (string name in names)
            Assert.Equal(File.ReadAllText(stub + name), File.ReadAllText(Path.Combine(folder, name)));
    }

    [Fact]
    public void WorkThatThrowsLeavesItsMessage()
    {
        cProgressBar pb = new cProgressBar();
        pb.CloseOnComplete = true;
        pb.ShowProgressBar("Checking", (s, e) => { throw new InvalidOperationException("service down"); });
        Assert.Equal("service down", pb.ErrorFromThread);
    }
}
