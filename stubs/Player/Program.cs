// Stand-in for Unity's player: reads commands from a file or standard input, one a line.
using System;
using System.IO;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            var session = new Session();
            string line;
            while ((line = input.ReadLine()) != null) session.Do(line);
            return 0;
        }
    }
}
