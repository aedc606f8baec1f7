/*
 * Checks the engine and drive against the disc-folder stub: the licence refusal on InitializeEx,
 * the reported version, one drive per registered folder, tray state blocking grabs and ejects, and
 * when drive and disc info change.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System.IO;
    using System.Linq;
    using MisaFen.StarBurnX.Stubs;
    using Xunit;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;

    public class DriveTests : DiscTest
    {
        [Fact]
        public void EngineRefusesEveryLicenceAndAnswersItsVersion()
        {
            Fails(STARBURN_ERR_INVALID_LICENSE, () => Engine.InitializeEx("any licence", STARBURN_TRANSPORT.STARBURN_TRANSPORT_SPTD));
            Engine.GetVersion(out var major, out var minor, out _, out _);
            Assert.Equal("1.0", major + "." + minor);
            Assert.False(Engine.CheckSPTDDriver(out _, out _));
            Engine.Uninitialize();
        }

        [Fact]
        public void DrivesHoldOneDrivePerDiscFolder()
        {
            // Registering two folders makes a new engine list two drives.
            StarBurnXServer.Register(InFolder("a"), InFolder("b"));
            Assert.Equal(2, new StarBurnX().Drives.Cast<Drive>().Count());
        }

        [Fact]
        public void EjectOpensTheTrayLoadClosesItAndLockTrayKeepsItShut()
        {
            var grabber = new Grabber { Drive = Drive };
            Drive.Eject();
            // With the tray open, grabbing fails as device-not-ready until Load closes it.
            Fails(STARBURN_ERR_DEVICE_NOT_READY, () => grabber.GrabDisc(InFolder("disc.bin")));
            Drive.Load();
            grabber.GrabDisc(InFolder("disc.bin"));
            Drive.LockTray();
            // While the tray is locked, Eject is refused in the same way.
            Fails(STARBURN_ERR_DEVICE_NOT_READY, () => Drive.Eject());
            Drive.UnlockTray();
            Drive.Eject();
        }

        [Fact]
        public void DriveInfoEnumeratesWriteSpeedsAndDiscInfoTheTracksAsLastRefreshed()
        {
            Assert.Equal(new[] { 1764, 4234, 8467 }, Drive.DriveInfo.SupportedWriteSpeeds.Cast<int>());
            Write(OnDisc("01.iso"));
            Write(OnDisc("02.wav"));
            var info = Drive.DiscInfo;
            // The info object keeps what it read when created, so files added afterwards appear
            // only after Refresh.
            Assert.Empty(Tracks(info));
            info.Refresh();
            // "01.iso" and "02.wav" become tracks 1 and 2.
            Assert.Equal(new[] { 1, 2 }, Tracks(info));
            File.Delete(OnDisc("02.wav"));
            // Engine.Refresh also updates the info object fetched earlier.
            Engine.Refresh();
            Assert.Equal(new[] { 1 }, Tracks(info));
        }

        private static int[] Tracks(DiscInfo info)
        {
            // The disc must have exactly one session; its entries are the track numbers.
            return info.Sessions.Cast<Tracks>().Single().Cast<int>().ToArray();
        }
    }
}
