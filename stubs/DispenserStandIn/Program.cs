// Stand-in for the dispenser and its WBSD adapter, run from the command line (stubs/start.sh):
//   mono DispenserStandIn.exe <pty path> [--type N] [--old]
// It answers on the given pty until it is ended, and writes what it receives and sends.
using System;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// Starts a DispenserStandIn on the device named by the first argument.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: DispenserStandIn.exe <pty path> [--type N] [--old]");
                return 2;
            }
            DispenserStandIn standIn = new DispenserStandIn(args[0]);
            standIn.Log = Console.Out;
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--old")
                {
                    standIn.OldDispenser = true;
                }
                else if (args[i] == "--type" && i + 1 < args.Length)
                {
                    standIn.Type = int.Parse(args[++i]);
                }
            }
            standIn.Start();
            Console.WriteLine("dispenser stand-in on {0}: {1}", args[0],
                standIn.OldDispenser ? "old dispenser" : "type " + standIn.Type);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
