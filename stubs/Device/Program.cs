// Stand-in of the phone's start: launches the app's MainLauncher activity on the Android stand-in
// (stubs/Android) and runs the device commands read from standard input, one a line, until the
// input ends, `quit`, or the app ends its process.
using System;
using Android.App;

static class Program
{
    static void Main()
    {
        // The app keeps its files in MyDocuments, which is empty here without $HOME/Documents, so
        // they land in the working directory: the phone's storage is the folder HOME points at.
        string home = Environment.GetEnvironmentVariable("HOME");
        if (!string.IsNullOrEmpty(home))
            Environment.CurrentDirectory = home;
        using var device = new Device(Console.Out);
        device.Start(typeof(Calritra.Resource).Assembly);
        string line;
        while (!device.Ended && (line = Console.ReadLine()) != null)
            device.Run(line);
    }
}
