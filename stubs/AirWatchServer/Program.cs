// Stand-in for a Workspace ONE (AirWatch) server.
using System;

namespace AirWatchServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            return 1;
        }
    }
}
