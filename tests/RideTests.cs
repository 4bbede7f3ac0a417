/*
 * Runs the built program as a child dotnet process with the frame words as arguments. It checks
 * that the printed output begins with the expected lines, so each DataRow fixes the first frames'
 * speed, camera and effect messages.
 */
using System.Diagnostics;

[TestClass]
public class RideTests
{
    [TestMethod]
    [DataRow("space leftarrow rightarrow", "space: speed 30, camera <0, 0, -10>\nrider turns 10\nleftarrow: speed 20, camera <30, 0, -10>\nrider turns -10")]
    [DataRow("ground air", "trail plays\nground: speed 20, camera <0, 0, -10>\ntrail stops")]
    [DataRow("crash crash", "crash plays\nscene 0 loaded\nrider sounds\ncrash: speed 20, camera <0, 0, -10>\ncrash:")]
    [DataRow("finish", "fireworks plays\nscene 0 loaded\nfinish line sounds\nfinish:")]
    public void PlaysFrames(string frames, string start)
    {
        // Program.dll is looked for in the test's output directory.
        var game = new ProcessStartInfo("dotnet", "Program.dll " + frames) { WorkingDirectory = AppContext.BaseDirectory, RedirectStandardOutput = true };
        Assert.StartsWith(start, Process.Start(game).StandardOutput.ReadToEnd());
    }
}
