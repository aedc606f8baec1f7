/*
 * Checks the audio, DVD-video, image, Video CD and Super Video CD burners on the shared test drive
 * by the files that each burn leaves on the disc. Each burn finalizes the disc, so a test that
 * burns twice first uncloses the last session with the eraser.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using Xunit;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;

    public class BurnTests : DiscTest
    {
        [Fact]
        public void AudioBurnerTakesOnlyWaveFilesAndBurnsEachTrackThenFinalizes()
        {
            var burner = new AudioBurner { Drive = Drive };
            Fails(STARBURN_ERR_UNSUPPORTED_MEDIA_FILE, () => burner.AddFile(Write(InFolder("a.mp3"), "ID3")));
            burner.AddFile(Write(InFolder("1.wav"), "RIFF....WAVE1"));
            burner.AddFile(Write(InFolder("2.wav"), "RIFF....WAVE2"));
            burner.AddFile(Write(InFolder("3.wav"), "RIFF....WAVE3"));
            // Removing index 1 drops the second track, 2.wav, so 1.wav and 3.wav burn as tracks 1
            // and 2, and 02.wav holds WAVE3.
            burner.Tracks.Remove(1);
            var begun = new List<int>();
            burner.OnTrackWriteBegin += number => begun.Add(number);
            burner.Burn(false);
            Assert.Equal(new[] { 1, 2 }, begun);
            Assert.Equal(new[] { "01.wav", "02.wav", "finalized" }, DiscFiles);
            Assert.Equal("RIFF....WAVE3", File.ReadAllText(OnDisc("02.wav")));
            // Emptying the track list does not avert the failure: the burn is expected to stop
            // because the first burn finalized the disc.
            burner.Tracks.Clear();
            Fails(STARBURN_ERR_DISC_FINALIZED, () => burner.Burn(false));
        }

        [Fact]
        public void DvdVideoBurnerBurnsTheVideoTsFolderAsAFinalizedImageTrack()
        {
            // DirName here is movie/VIDEO, which holds VIDEO_TS.IFO directly and has no VIDEO_TS
            // folder below it, so the burner is expected to refuse it.
            var burner = new DVDVideoBurner { Drive = Drive, DirName = Path.GetDirectoryName(Write(InFolder("movie/VIDEO/VIDEO_TS.IFO"))) };
            Fails(STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE, () => burner.Burn(false, "DVD", "", ""));
            // Two GetDirectoryName calls step up from the IFO file past VIDEO_TS, so DirName is
            // the dvd folder that contains VIDEO_TS.
            burner.DirName = Path.GetDirectoryName(Path.GetDirectoryName(Write(InFolder("dvd/VIDEO_TS/VIDEO_TS.IFO"), "IFO")));
            var progress = new List<int>();
            burner.OnProgress += (percent, remaining) => progress.Add(percent);
            burner.Burn(false, "DVD", "", "");
            burner.SaveImageFile(InFolder("dvd.iso"), "DVD", "", "");
            var expected = new Dictionary<string, string> { [@"\VIDEO_TS\VIDEO_TS.IFO"] = "IFO" };
            Assert.Equal(expected, Image(OnDisc("01.iso")));
            Assert.Equal(expected, Image(InFolder("dvd.iso")));
            Assert.Equal(new[] { "01.iso", "finalized" }, DiscFiles);
            // Progress reports 0, 25, 50, 75 and 100 in turn, so the last value seen is 100.
            Assert.Equal(100, progress[progress.Count - 1]);
        }

        [Fact]
        public void ImageBurnerBurnsTheImageFileAndVerifiesTheTrackAgainstIt()
        {
            var burner = new ImageBurner { Drive = Drive, ImageFileName = Write(InFolder("image.iso"), "image") };
            burner.Burn(false);
            Assert.Equal("image", File.ReadAllText(OnDisc("01.iso")));
            // The first burn finalized the disc; unclosing deletes the finalized mark so that
            // BurnEx can add 02.iso.
            new DiscEraser { Drive = Drive }.UncloseLastSession();
            burner.BurnEx(false, false, false);
            Assert.Equal(new[] { "01.iso", "02.iso", "finalized" }, DiscFiles);
            var verified = new List<int>();
            burner.OnVerify += (percent, remaining) => verified.Add(percent);
            burner.Verify();
            Assert.Equal(100, verified[verified.Count - 1]);
            // Rewriting the source image must make Verify fail, so Verify compares the last track
            // with the image file as it stands at that moment.
            Write(InFolder("image.iso"), "other");
            Fails(STARBURN_ERR_VERIFY_DISC_FAILED, () => burner.Verify());
        }

        [Fact]
        public void VideoCdAndSuperVideoCdBurnersBurnTheMpegFileAsAFinalizedTrack()
        {
            new VideoCDBurner { Drive = Drive, FileName = Write(InFolder("a.mpg"), "vcd") }.Burn(false);
            Assert.Equal(new[] { "01.mpg", "finalized" }, DiscFiles);
            // The Video CD burn finalized the disc, so it is unclosed before the Super Video CD
            // burn can add 02.mpg.
            new DiscEraser { Drive = Drive }.UncloseLastSession();
            new SuperVideoCdBurner { Drive = Drive, FileName = Write(InFolder("b.mpg"), "svcd") }.Burn(false);
            Assert.Equal("svcd", File.ReadAllText(OnDisc("02.mpg")));
            Assert.Equal(new[] { "01.mpg", "02.mpg", "finalized" }, DiscFiles);
        }
    }
}
