using System;

namespace Client
{
    partial class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Press Enter to Start Example One....");
            // Blocks until a line is read from the console, so ExampleOne waits for Enter.
            Console.ReadLine();
            ExampleOne();
        }
    }
}
