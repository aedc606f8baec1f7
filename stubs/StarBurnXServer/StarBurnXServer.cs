// Stand-in for the StarBurnX COM server and the optical drives that it commands, which this
// machine lacks: each drive's disc is a folder, one file per track (01.iso, 02.wav, 03.mpg).
namespace MisaFen.StarBurnX.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using DiscUtils.Iso9660;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;
    using static MisaFen.StarBurnX.Stubs.StarBurnXServer;

    public static class StarBurnXServer
    {
        internal static readonly ItemList Drives = new ItemList();

        private static readonly Dictionary<Type, Func<object>> StandIns = new Dictionary<Type, Func<object>>
        {
            { typeof(StarBurnXClass), () => new Engine() },
            { typeof(DataBurnerClass), () => new DataDiscBurner() },
            { typeof(UDFDataBurnerClass), () => new UdfDiscBurner() },
            { typeof(AudioBurnerClass), () => new AudioDiscBurner() },
            { typeof(DVDVideoBurnerClass), () => new DvdVideoDiscBurner() },
            { typeof(ImageBurnerClass), () => new ImageDiscBurner() },
            { typeof(VideoCDBurnerClass), () => new VideoCdDiscBurner() },
            { typeof(SuperVideoCdBurnerClass), () => new SuperVideoCdDiscBurner() },
            { typeof(DiscEraserClass), () => new Eraser() },
            { typeof(GrabberClass), () => new TrackGrabber() },
        };

        /// <summary>
        /// Makes one drive per folder, and lets Mono's COM activation create a stand-in object
        /// behind each creatable class of the library, so that <c>new DataBurner()</c> works.
        /// </summary>
        public static void Register(params string[] discFolders)
        {
            Drives.Clear();
            Drives.AddRange(discFolders.Select(folder => new DiscDrive(folder)).ToArray());
            var factories = (Hashtable) typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (var standIn in StandIns)
            {
                factories[standIn.Key] = (ObjectCreationDelegate) (aggregator => Marshal.GetIUnknownForObject(standIn.Value()));
            }
        }

        /// <summary>A failure as the server reports it: FACILITY_ITF with the StarBurn result code.</summary>
        internal static COMException Fail(STARBURN_RESULT_CODES code)
        {
            return new COMException(code.ToString(), unchecked((int) 0x80040000) | (int) code);
        }

        internal static string Existing(string path)
        {
            return File.Exists(path) ? path : throw Fail(STARBURN_ERR_FILE_NOT_FOUND);
        }

        /// <summary>The files of an ISO9660/Joliet image, by their path on the disc.</summary>
        internal static Dictionary<string, byte[]> ReadImage(string image)
        {
            using (var stream = File.OpenRead(image))
            {
                var reader = new CDReader(stream, true);
                return reader.GetFiles("", "*.*", SearchOption.AllDirectories).ToDictionary(path => path.TrimStart('\\').Split(';')[0].TrimEnd('.'), path =>
                {
                    using (var file = reader.OpenFile(path, FileMode.Open))
                    using (var content = new MemoryStream())
                    {
                        file.CopyTo(content);
                        return content.ToArray();
                    }
                });
            }
        }
    }

    /// <summary>The engine: it knows no licence key, so it refuses every one.</summary>
    public class Engine : IStarBurnX2
    {
        public Drives Drives => StarBurnXServer.Drives;

        public void Initialize(string license)
        {
            throw Fail(STARBURN_ERR_INVALID_LICENSE);
        }

        public void InitializeEx(string license, STARBURN_TRANSPORT transport)
        {
            throw Fail(STARBURN_ERR_INVALID_LICENSE);
        }

        public void Uninitialize()
        {
        }

        public void Refresh()
        {
            foreach (DiscDrive drive in Drives)
            {
                drive.DiscInfo.Refresh();
            }
        }

        public bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion)
        {
            majorVersion = minorVersion = 0;
            return false;
        }

        public void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID)
        {
            var version = typeof(Engine).Assembly.GetName().Version;
            majorVersion = (byte) version.Major;
            minorVersion = (byte) version.Minor;
            starBurnXBuildID = version.Build;
            sdkBuildID = version.Revision;
        }
    }
}
