/*
 * Copies all standard input to standard output in one write.
 */
using System;
using System.IO;


namespace cat
{
    class Program
    {
        static void Main(string[] args)
        {
            TextReader tr = Console.In;
            Proc(tr);
            tr.Dispose();

        }

        static void Proc(TextReader tr)
        {
            // Blocks until input ends, holding all of it in memory.
            Console.Write(tr.ReadToEnd());
        }
    }
}
