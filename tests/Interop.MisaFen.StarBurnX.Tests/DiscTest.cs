namespace MisaFen.StarBurnX.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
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
            Fails(STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE, () => Engine.Initialize("any licence"));
            Drive = Engine.Drives.Cast<Drive>().Single();
        }

        protected string[] DiscFiles => Directory.GetFiles(Path.Combine(Folder, "disc")).Select(Path.GetFileName).OrderBy(name => name).ToArray();

        protected string OnDisc(string name, string content = "")
        {
            var path = Path.Combine(Folder, "disc", name);
            File.WriteAllText(path, content);
            return path;
        }

        protected string InFolder(string name, string content = "")
        {
            var path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        protected static void Fails(STARBURN_RESULT_CODES code, Action job)
        {
            Assert.Equal(unchecked((int) 0x80040000) | (int) code, Assert.Throws<COMException>(job).ErrorCode);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
