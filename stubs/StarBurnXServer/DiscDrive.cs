// Stand-in for the optical drives that the StarBurnX server commands: a drive's disc is a
// folder holding one file per track, named by its number and kind (01.iso, 02.wav, 03.mpg),
// and a mark file once the disc is finalized.
namespace MisaFen.StarBurnX.Stubs
{
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;
    using static MisaFen.StarBurnX.Stubs.StarBurnXServer;
    using DriveInfo = MisaFen.StarBurnX.DriveInfo;

    public class DiscDrive : Drive
    {
        private readonly string folder;
        private bool locked;

        public DiscDrive(string folder)
        {
            this.folder = Directory.CreateDirectory(folder).FullName;
            DiscInfo = new DiscContents(this);
        }

        public DriveInfo DriveInfo { get; } = new DriveCapabilities();

        public DiscInfo DiscInfo { get; }

        internal bool TrayOpen { get; private set; }

        internal bool Finalized => File.Exists(FinalizedMark);

        private string FinalizedMark => Path.Combine(folder, "finalized");

        public void Load()
        {
            TrayOpen = false;
        }

        public void Eject()
        {
            if (locked)
            {
                throw Fail(STARBURN_ERR_DEVICE_NOT_READY);
            }
            TrayOpen = true;
        }

        public void LockTray()
        {
            locked = true;
        }

        public void UnlockTray()
        {
            locked = false;
        }

        internal static int Number(string track)
        {
            return int.Parse(Path.GetFileName(track).Split('.')[0]);
        }

        /// <summary>The disc's track files, in the order of their numbers.</summary>
        internal string[] Tracks()
        {
            return Directory.GetFiles(folder).Where(file => Regex.IsMatch(Path.GetFileName(file), @"^\d+\.\w+$")).OrderBy(Number).ToArray();
        }

        internal string Track(int number)
        {
            return Tracks().FirstOrDefault(track => Number(track) == number) ?? throw Fail(STARBURN_ERR_INCORRECT_TRACK_NUMBER);
        }

        /// <summary>The file of the track that a burn adds after the disc's last one.</summary>
        internal string NextTrack(string kind)
        {
            return Path.Combine(folder, $"{Tracks().Select(Number).DefaultIfEmpty().Max() + 1:00}.{kind}");
        }

        internal void FinalizeDisc()
        {
            File.WriteAllText(FinalizedMark, "");
        }

        internal void Unclose()
        {
            File.Delete(FinalizedMark);
        }
    }

    public class DriveCapabilities : DriveInfo
    {
        /// <summary>The drive's write speeds in KB/s: 10x, 24x and 48x of a CD's 176 KB/s.</summary>
        public DriveSpeeds SupportedWriteSpeeds { get; } = new ItemList { 1764, 4234, 8467 };

        public void Refresh()
        {
        }
    }

    /// <summary>What the drive read off its disc when last refreshed: one session of tracks.</summary>
    public class DiscContents : DiscInfo
    {
        private readonly DiscDrive drive;

        public DiscContents(DiscDrive drive)
        {
            this.drive = drive;
            Refresh();
        }

        public Sessions Sessions { get; private set; }

        public void Refresh()
        {
            Sessions = new ItemList { new ItemList(drive.Tracks().Select(DiscDrive.Number).ToArray()) };
        }
    }

    /// <summary>The collections that the server hands on: drives, speeds, sessions, tracks and files.</summary>
    public class ItemList : ArrayList, Drives, DriveSpeeds, Sessions, Tracks, DataFiles, IAudioTracks
    {
        public ItemList()
        {
        }

        public ItemList(ICollection items) : base(items)
        {
        }

        void IDataFiles.Remove(object Index)
        {
            if (Index is int position)
            {
                RemoveAt(position);
            }
            else
            {
                Remove(Index);
            }
        }

        void IAudioTracks.Remove(int Index)
        {
            RemoveAt(Index);
        }
    }
}
