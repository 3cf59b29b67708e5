using System;
using System.Globalization;
using BeldeVel;
using EvteRen.HangerSelector.Canada;

namespace SelectHanger
{
    /// <summary>
    /// Picks hangers for one joist the way a host program does, on a sawn SPF header 3.5 x 11.25
    /// with 100 % durations and no slope, then lists every model the selector knows.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 7)
            {
                Console.WriteLine("usage: SelectHanger <joist material> <joist species group> <joist SCL type> <joist depth> <joist breadth> <joist ply> <style>");
                return 2;
            }
            // The header: sawn lumber (0) of the SPF species group (2), no SCL type (-1), 11.25 deep,
            // 3.5 wide, one ply, neither ledger nor nailer.
            Selector selector = new Selector(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]),
                double.Parse(args[3], CultureInfo.InvariantCulture), double.Parse(args[4], CultureInfo.InvariantCulture), int.Parse(args[5]),
                0, 2, -1, 11.25, 3.5, 1, false, false, int.Parse(args[6]), 0f, 0, 100f, 100f, false, false);

            int count = selector.getOutputListCount();
            if (count == 0)
                Console.WriteLine("No hanger fits.");
            for (int i = 0; i < count; i++)
            {
                Console.WriteLine("{0}: load {1}, uplift {2}, cost {3}, bearing {4}, back block {5}, stiffeners {6}",
                    selector.getModel(i), selector.getLoadCapacity(i), selector.getUpliftCapacity(i), selector.getCostIndex(i),
                    selector.getBearingLength(i), selector.getBackBlock(i) ? "yes" : "no", selector.getStiffeners(i) ? "yes" : "no");
                for (int n = 0; n < selector.getNailListCount(i); n++)
                    Console.WriteLine("    {0} x {1}", selector.getNailName(i, n), selector.getNailQty(i, n));
            }
            Console.WriteLine("Models: " + string.Join(", ", InputData.EnumerateModels()));
            return 0;
        }
    }
}
