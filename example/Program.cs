using System;

namespace Example
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Console.Error.WriteLine("usage: Example.exe <catalog.db> <job> [arguments]");
            return 1;
        }
    }
}
