// The library's example: burns files to a data disc with a DataBurner, on the stand-in StarBurnX server.
// Usage: BurnDataDisc.exe <disc folder> <licence> <file>...
namespace BurnDataDisc
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using MisaFen.StarBurnX;
    using MisaFen.StarBurnX.Stubs;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Needs the disc folder, the licence and at least one file; otherwise it exits with
            // code 2.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: BurnDataDisc.exe <disc folder> <licence> <file>...");
                return 2;
            }
            // Must run before new StarBurnX(): it makes one drive for the folder and routes
            // creation of the library's classes to the server's objects.
            StarBurnXServer.Register(args[0]);
            var starBurn = new StarBurnX();
            try
            {
                starBurn.Initialize(args[1]);
            }
            catch (COMException e)
            {
                // The low 16 bits of the HRESULT hold the result code, since Fail builds
                // 0x80040000 OR the code; the burn still goes on after a refusal.
                Console.WriteLine("Licence refused: " + (STARBURN_RESULT_CODES) (e.ErrorCode & 0xFFFF));
            }
            var drive = starBurn.Drives.Cast<Drive>().First();
            var burner = new DataBurner { Drive = drive };
            burner.OnProgress += (percent, remaining) => Console.WriteLine("Burning: " + percent + "%");
            foreach (var file in args.Skip(2))
            {
                burner.AddFile(file);
            }
            burner.Burn(false, "DATADISC", "", "BurnDataDisc");
            // Sessions is only rebuilt on Refresh, so without this call the newly burned tracks
            // would not be listed.
            drive.DiscInfo.Refresh();
            foreach (Tracks session in drive.DiscInfo.Sessions)
            {
                Console.WriteLine("Tracks on the disc: " + string.Join(", ", session.Cast<int>()));
            }
            return 0;
        }
    }
}
