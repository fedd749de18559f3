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
            // WriteLine adds a trailing newline the input may not have had.
            Console.WriteLine(tr.ReadToEnd());
        }
    }
}
