// Stand-in for UpdateProcess.exe, the updater that UpdaterProject starts on "Yes": it only says it
// was started.
using System;

class Program
{
    static void Main()
    {
        Console.WriteLine("UpdateProcess started");
    }
}
