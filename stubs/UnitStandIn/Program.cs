// Stand-in for the GPRS unit: serves the unit's protocol on one end of a pty pair.
// Usage: mono UnitStandIn.exe <pty end> <state file>
using System;

namespace UnitStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: UnitStandIn.exe <pty end> <state file>");
                return 2;
            }
            new Unit(args[1]).Serve(args[0]);
            return 0;
        }
    }
}
