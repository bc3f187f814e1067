using System;

/// <summary>
/// The console that plays the engine's part: it starts the game, then reads one command a line
/// from the keyboard or a piped file and prints the screen after each.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Host host = new Host("playerprefs.prefs");
        Console.Write(host.Start(Console.WriteLine));
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            if (line.Trim() != string.Empty)
            {
                Console.WriteLine("> " + line.Trim());
                Console.Write(host.Run(line));
            }
        }
    }
}
