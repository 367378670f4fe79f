using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The example host: loads Main_Menu, then plays typed commands, one a line, from standard input
/// or the file named as the argument, printing the screen after each.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Scenes.Register();
        Host.Output = line => Console.WriteLine("| " + line);
        TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
        Host.Load("Main_Menu");
        Settle();
        string line;
        while (!Host.QuitRequested && (line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "" || line.StartsWith("#"))
            {
                continue;
            }
            Console.WriteLine("> " + line);
            try
            {
                if (Player.Do(line))
                {
                    Settle();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
        }
    }

    /// <summary>
    /// About two seconds of frames, then the screen.
    /// </summary>
    static void Settle()
    {
        for (int i = 0; i < 100 && !Host.QuitRequested; i++)
        {
            Host.Frame();
        }
        foreach (string shown in Player.Screen())
        {
            Console.WriteLine("  " + shown);
        }
    }
}
