/*
 * Gives each test its own temporary folder whose "disc" subfolder is registered with
 * StarBurnXServer, then builds the engine, checks that Initialize is refused with an
 * invalid-licence error and takes the one drive it lists. Derived tests put files under the disc
 * folder and read results back through the helpers. These helpers build paths, write files, read
 * an ISO image back as text by path, and check a COM failure by its HRESULT. Dispose deletes the
 * whole folder.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using DiscUtils.Iso9660;
    using MisaFen.StarBurnX.Stubs;
    using Xunit;

    /// <summary>A caller's start: the stand-in registered on a disc folder, the licence refused, the drive taken.</summary>
    public abstract class DiscTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        protected readonly StarBurnX Engine;
        protected readonly Drive Drive;

        protected DiscTest()
        {
            StarBurnXServer.Register(Path.Combine(Folder, "disc"));
            Engine = new StarBurnX();
            // The licence is refused, yet the tests below go on to use the drive.
            Fails(STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE, () => Engine.Initialize("any licence"));
            // Single throws unless exactly one drive is listed.
            Drive = Engine.Drives.Cast<Drive>().Single();
        }

        /// <summary>
        /// Names are sorted, so tests can compare them against a fixed array.
        /// </summary>
        protected string[] DiscFiles => Directory.GetFiles(Path.Combine(Folder, "disc")).Select(Path.GetFileName).OrderBy(name => name).ToArray();

        protected string OnDisc(string name)
        {
            return Path.Combine(Folder, "disc", name);
        }

        protected string InFolder(string name)
        {
            return Path.Combine(Folder, name);
        }

        protected static string Write(string path, string content = "")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>The files of an image, by their path, with their text.</summary>
        protected static Dictionary<string, string> Image(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                var reader = new CDReader(stream, true);
                // The part after ';' is dropped, so a recorded name such as "A.TXT;1" is keyed as
                // "A.TXT".
                return reader.GetFiles("", "*.*", SearchOption.AllDirectories).ToDictionary(file => file.Split(';')[0], file => new StreamReader(reader.OpenFile(file, FileMode.Open)).ReadToEnd());
            }
        }

        protected static void Fails(STARBURN_RESULT_CODES code, Action job)
        {
            // The expected HRESULT has the failure bit and facility 4 above the code; for example,
            // a code of 5 expects 0x80040005. The unchecked cast is needed because 0x80040000
            // exceeds int.MaxValue.
            Assert.Equal(unchecked((int) 0x80040000) | (int) code, Assert.Throws<COMException>(job).ErrorCode);
        }

        public void Dispose()
        {
            // The deletion is recursive, so it removes the disc folder and every output together.
            Directory.Delete(Folder, true);
        }
    }
}
