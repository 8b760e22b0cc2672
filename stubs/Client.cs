// Stand-in for the game client: prints its current directory, then each argument, one a line.
using System;
using System.IO;

static class Client
{
    static void Main(string[] args)
    {
        Console.WriteLine(Directory.GetCurrentDirectory());
        foreach (string arg in args)
            Console.WriteLine(arg);
    }
}
