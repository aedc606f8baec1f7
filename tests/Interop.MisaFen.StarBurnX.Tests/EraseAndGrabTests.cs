/*
 * Checks erasing and grabbing against a drive whose disc is a folder. Track files are named by
 * number, and a "finalized" file marks a closed disc. Each test writes these files, runs a
 * DiscEraser or Grabber on the drive, then checks the files left on the disc or copied out. The
 * tests also cover progress events, cancelling from inside a handler, and the result codes for a
 * missing drive or a bad track.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using DiscUtils.Iso9660;
    using Xunit;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;

    public class EraseAndGrabTests : DiscTest
    {
        [Fact]
        public void EraseRemovesEveryTrackAndTheFinalizedMarkWhileReportingProgress()
        {
            Write(OnDisc("01.wav"));
            Write(OnDisc("02.wav"));
            Write(OnDisc("finalized"));
            var eraser = new DiscEraser { Drive = Drive };
            var progress = new List<int>();
            eraser.OnProgress += (percent, remaining) => progress.Add(percent);
            // A full erase removes the finalized mark as well as every track.
            eraser.Erase(false);
            Assert.Empty(DiscFiles);
            Assert.Equal(100, progress[progress.Count - 1]);
        }

        [Fact]
        public void EraseLastSessionRemovesTheLastTrackAndUncloseOnlyTheFinalizedMark()
        {
            Write(OnDisc("01.iso"));
            Write(OnDisc("02.iso"));
            Write(OnDisc("finalized"));
            var eraser = new DiscEraser { Drive = Drive };
            // Only the highest-numbered track goes, and the finalized mark stays until
            // UncloseLastSession.
            eraser.EraseLastSession();
            Assert.Equal(new[] { "01.iso", "finalized" }, DiscFiles);
            eraser.UncloseLastSession();
            Assert.Equal(new[] { "01.iso" }, DiscFiles);
        }

        [Fact]
        public void EraserNeedsADriveAndStopsWhenCanceledFromAHandler()
        {
            Write(OnDisc("01.iso"));
            var eraser = new DiscEraser();
            // With no Drive set, the call fails before touching the disc.
            Fails(STARBURN_ERR_DEVICE_NOT_SPECIFIED, () => eraser.Erase(true));
            eraser.Drive = Drive;
            // Cancelling from the first progress event makes Erase fail as canceled and leaves the
            // track in place.
            eraser.OnProgress += (percent, remaining) => eraser.Cancel();
            Fails(STARBURN_ERR_CANCELED, () => eraser.Erase(true));
            Assert.Equal(new[] { "01.iso" }, DiscFiles);
        }

        [Fact]
        public void GrabTrackCopiesATrackAndAsAudioOnlyAWaveTrack()
        {
            Write(OnDisc("01.iso"), "data");
            Write(OnDisc("02.wav"), "audio");
            var grabber = new Grabber { Drive = Drive };
            grabber.GrabTrackAsData(1, InFolder("1.iso"));
            grabber.GrabTrackAsAudio(2, InFolder("2.wav"));
            Assert.Equal("data", File.ReadAllText(InFolder("1.iso")));
            Assert.Equal("audio", File.ReadAllText(InFolder("2.wav")));
            // Track 1 is an .iso, so grabbing it as audio fails.
            Fails(STARBURN_ERR_INCORRECT_TRACK_TYPE, () => grabber.GrabTrackAsAudio(1, InFolder("x")));
            // No third track exists.
            Fails(STARBURN_ERR_INCORRECT_TRACK_NUMBER, () => grabber.GrabTrackAsData(3, InFolder("x")));
        }

        [Fact]
        public void GrabDiscWritesTheTracksInTheOrderOfTheirNumbers()
        {
            // Tracks are ordered by number, not by name: 1, 02, 10 gives "abc", while an ordinal
            // name sort would give "bac".
            Write(OnDisc("10.wav"), "c");
            Write(OnDisc("02.wav"), "b");
            Write(OnDisc("1.iso"), "a");
            var grabber = new Grabber { Drive = Drive };
            var progress = new List<int>();
            grabber.OnProgress += (percent, remaining) => progress.Add(percent);
            grabber.GrabDisc(InFolder("disc.bin"));
            Assert.Equal("abc", File.ReadAllText(InFolder("disc.bin")));
            Assert.Equal(100, progress[progress.Count - 1]);
        }

        [Fact]
        public void GrabDvdVideoDiscCopiesTheVideoTsFolderOutOfTheImageTrackUnlessCanceled()
        {
            // Joliet names keep the folder and file names readable back.
            var image = new CDBuilder { UseJoliet = true };
            image.AddFile(@"VIDEO_TS\VIDEO_TS.IFO", new byte[] { 1, 2 });
            image.AddFile(@"OTHER\A.TXT", new byte[] { 3 });
            image.Build(OnDisc("01.iso"));
            var grabber = new Grabber { Drive = Drive };
            // Only the VIDEO_TS folder is copied out of the image track, as the next two checks
            // show.
            grabber.GrabDVDVideoDisc(InFolder("dvd"));
            Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(Path.Combine(Folder, "dvd", "VIDEO_TS", "VIDEO_TS.IFO")));
            Assert.False(Directory.Exists(Path.Combine(Folder, "dvd", "OTHER")));
            grabber.OnProgress += (percent, remaining) => grabber.Cancel();
            // A cancel from the first progress event leaves no output folder.
            Fails(STARBURN_ERR_CANCELED, () => grabber.GrabDVDVideoDisc(InFolder("dvd2")));
            Assert.False(Directory.Exists(InFolder("dvd2")));
        }
    }
}
