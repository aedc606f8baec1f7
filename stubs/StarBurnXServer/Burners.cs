// Stand-in for the StarBurnX server's audio, DVD-Video, image, Video CD and Super Video CD
// burners: each writes its input as the next tracks of its drive's disc folder and finalizes it.
#pragma warning disable 67
namespace MisaFen.StarBurnX.Stubs
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;
    using static MisaFen.StarBurnX.Stubs.StarBurnXServer;

    public class WaveTrack : AudioTrack
    {
        internal string Source;
    }

    public class AudioDiscBurner : DriveJob, IAudioBurner, IAudioBurnerEvents_Event
    {
        private readonly ItemList tracks = new ItemList();

        public event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
        public event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        public event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;

        public IAudioTracks Tracks => tracks;

        /// <summary>Takes a WAV file: RIFF header, WAVE form.</summary>
        public AudioTrack AddFile(string FileName)
        {
            var header = new byte[12];
            using (var file = File.OpenRead(Existing(FileName)))
            {
                file.Read(header, 0, header.Length);
            }
            if (Encoding.ASCII.GetString(header, 0, 4) != "RIFF" || Encoding.ASCII.GetString(header, 8, 4) != "WAVE")
            {
                throw Fail(STARBURN_ERR_UNSUPPORTED_MEDIA_FILE);
            }
            var track = new WaveTrack { Source = FileName };
            tracks.Add(track);
            return track;
        }

        public void Burn(bool TestBurn)
        {
            BurnTracks(TestBurn, true, drive =>
            {
                foreach (WaveTrack track in tracks)
                {
                    var path = drive.NextTrack("wav");
                    Raise("OnTrackWriteBegin", DiscDrive.Number(path));
                    File.Copy(track.Source, path);
                }
            });
        }
    }

    public class DvdVideoDiscBurner : DriveJob, IDvdVideoBurner2, IDvdVideoBurnerEvents_Event
    {
        public event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        public event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        /// <summary>The folder that holds VIDEO_TS.</summary>
        public string DirName { get; set; }

        public void Burn(bool TestBurn, string VolumeName, string PublisherName, string ApplicationName)
        {
            var video = Video();
            BurnTracks(TestBurn, true, drive => video.Save(drive.NextTrack("iso"), VolumeName));
        }

        public void SaveImageFile(string FileName, string VolumeName, string PublisherName, string ApplicationName)
        {
            Video().Save(FileName, VolumeName);
        }

        private TreeFolder Video()
        {
            return Directory.Exists(Path.Combine(DirName, "VIDEO_TS")) ? new TreeFolder(null).AddContents(DirName) : throw Fail(STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE);
        }
    }

    public class ImageDiscBurner : DriveJob, IImageBurner, IImageBurnerEvents_Event
    {
        public event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        public event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public event IImageBurnerEvents_OnVerifyEventHandler OnVerify;

        public string ImageFileName { get; set; }

        public void Burn(bool TestBurn) => BurnFile(TestBurn, ImageFileName, "iso");

        public void BurnEx(bool TestBurn, bool IsMDSImage, bool IsXA) => BurnFile(TestBurn, ImageFileName, "iso");

        /// <summary>Compares the disc's last track with the image file.</summary>
        public void Verify()
        {
            var track = Ready().Tracks().Last();
            Progress("OnVerify");
            if (!File.ReadAllBytes(track).SequenceEqual(File.ReadAllBytes(Existing(ImageFileName))))
            {
                throw Fail(STARBURN_ERR_VERIFY_DISC_FAILED);
            }
        }
    }

    public class VideoCdDiscBurner : DriveJob, IVideoCdBurner, IVideoCdBurnerEvents_Event
    {
        public event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        public event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        /// <summary>The MPEG file to burn.</summary>
        public string FileName { get; set; }

        public void Burn(bool TestBurn) => BurnFile(TestBurn, FileName, "mpg");
    }

    public class SuperVideoCdDiscBurner : DriveJob, ISuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event
    {
        public event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        public event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        public event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        /// <summary>The MPEG file to burn.</summary>
        public string FileName { get; set; }

        public void Burn(bool TestBurn) => BurnFile(TestBurn, FileName, "mpg");
    }
}
