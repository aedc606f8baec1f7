// Stand-in for the StarBurnX server's objects that work on a drive: the burners, the eraser
// and the grabber. They raise a caller's handlers, added through their _Event interfaces.
#pragma warning disable 67
namespace MisaFen.StarBurnX.Stubs
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;
    using static MisaFen.StarBurnX.Stubs.StarBurnXServer;

    public abstract class DriveJob
    {
        private bool canceled;

        public Drive Drive { get; set; }

        public void Cancel()
        {
            canceled = true;
        }

        /// <summary>The drive to work on: one is set, and its tray is closed.</summary>
        protected DiscDrive Ready()
        {
            var drive = (DiscDrive) Drive ?? throw Fail(STARBURN_ERR_DEVICE_NOT_SPECIFIED);
            canceled = false;
            return !drive.TrayOpen ? drive : throw Fail(STARBURN_ERR_DEVICE_NOT_READY);
        }

        /// <summary>Raises the event of that name on the handlers that the caller added; what a handler throws reaches the caller.</summary>
        protected object Raise(string name, params object[] args)
        {
            var handlers = (Delegate) GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
            try
            {
                return handlers?.DynamicInvoke(args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Reports the work's progress up to 100; a Cancel from a handler stops it.</summary>
        protected void Progress(string name = "OnProgress")
        {
            for (var percent = 0; percent <= 100; percent += 25)
            {
                Raise(name, percent, (100 - percent) / 25);
                if (canceled)
                {
                    throw Fail(STARBURN_ERR_CANCELED);
                }
            }
        }

        /// <summary>Writes the disc's next tracks; any burn but a data burn finalizes the disc.</summary>
        protected void BurnTracks(bool testBurn, bool finalize, Action<DiscDrive> write)
        {
            var drive = Ready();
            if (drive.Finalized)
            {
                throw Fail(STARBURN_ERR_DISC_FINALIZED);
            }
            Progress();
            if (!testBurn)
            {
                write(drive);
                if (finalize)
                {
                    drive.FinalizeDisc();
                }
            }
        }

        /// <summary>Writes a file as the disc's next track of that kind, and finalizes the disc.</summary>
        protected void BurnFile(bool testBurn, string file, string kind)
        {
            var source = Existing(file);
            BurnTracks(testBurn, true, drive => File.Copy(source, drive.NextTrack(kind)));
        }
    }

    public class Eraser : DriveJob, IDiscEraser, IDiscEraserEvents_Event
    {
        public event IDiscEraserEvents_OnProgressEventHandler OnProgress;

        public void Erase(bool FullErase)
        {
            var drive = Ready();
            Progress();
            Array.ForEach(drive.Tracks(), File.Delete);
            drive.Unclose();
        }

        public void EraseLastSession()
        {
            var drive = Ready();
            Progress();
            Array.ForEach(drive.Tracks().Reverse().Take(1).ToArray(), File.Delete);
        }

        public void UncloseLastSession()
        {
            var drive = Ready();
            Progress();
            drive.Unclose();
        }
    }

    public class TrackGrabber : DriveJob, IGrabber, IGrabberEvents_Event
    {
        public event IGrabberEvents_OnProgressEventHandler OnProgress;

        public void GrabTrackAsData(int nTrackNumber, string FileName)
        {
            var track = Ready().Track(nTrackNumber);
            Progress();
            File.Copy(track, FileName, true);
        }

        public void GrabTrackAsAudio(int nTrackNumber, string FileName)
        {
            var track = Ready().Track(nTrackNumber);
            if (Path.GetExtension(track) != ".wav")
            {
                throw Fail(STARBURN_ERR_INCORRECT_TRACK_TYPE);
            }
            Progress();
            File.Copy(track, FileName, true);
        }

        public void GrabDisc(string FileName)
        {
            var tracks = Ready().Tracks();
            Progress();
            File.WriteAllBytes(FileName, tracks.SelectMany(File.ReadAllBytes).ToArray());
        }

        /// <summary>Copies the VIDEO_TS folder out of the disc's image track into the folder FileName.</summary>
        public void GrabDVDVideoDisc(string FileName)
        {
            var image = Ready().Tracks().LastOrDefault(track => Path.GetExtension(track) == ".iso") ?? throw Fail(STARBURN_ERR_INCORRECT_TRACK_TYPE);
            Progress();
            foreach (var file in ReadImage(image).Where(file => file.Key.StartsWith(@"VIDEO_TS\")))
            {
                var path = Path.Combine(FileName, file.Key.Replace('\\', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, file.Value);
            }
        }
    }
}
