// Stand-in for the StarBurnX server's data and UDF burners: the file tree that a caller builds,
// burned as an ISO9660/Joliet image track (UDF discs too) with DiscUtils.Iso9660.
#pragma warning disable 67
namespace MisaFen.StarBurnX.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DiscUtils.Iso9660;
    using static MisaFen.StarBurnX.STARBURN_NAME_COLLISION_SOLUTION;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;
    using static MisaFen.StarBurnX.Stubs.StarBurnXServer;

    public class TreeItem : IDataFile2
    {
        internal string Name;
        internal TreeFolder Parent;

        /// <summary>The item's path on the disc, as the image holds it.</summary>
        internal string DiscPath => Parent?.Parent == null ? Name : Parent.DiscPath + "\\" + Name;

        public void IntRemoveFromTree(int pVal)
        {
        }

        public void IntDetach(int pVal)
        {
        }

        public void Remove()
        {
            Parent.Items.Remove(this);
        }
    }

    public class TreeFile : TreeItem, DataFile
    {
        internal string Source;
        internal byte[] Data;

        internal byte[] Content => Data ?? File.ReadAllBytes(Source);
    }

    public class TreeFolder : TreeItem, DataFolder
    {
        internal readonly ItemList Items = new ItemList();
        private readonly TreeBurner burner;

        public TreeFolder(TreeBurner burner)
        {
            this.burner = burner;
        }

        public DataFiles Files => Items;

        public DataFolder AddDirectory(string DirName)
        {
            return AddDirectoryEx(DirName, Path.GetFileName(DirName.TrimEnd(Path.DirectorySeparatorChar)));
        }

        public DataFolder AddDirectoryEx(string DirName, string DirNameOnMedia)
        {
            return ((TreeFolder) Add(new TreeFolder(burner), DirName, DirNameOnMedia))?.AddContents(DirName);
        }

        public IDataFile AddFile(string FileName)
        {
            return AddFileEx(FileName, Path.GetFileName(FileName));
        }

        public IDataFile AddFileEx(string FileName, string FileNameOnMedia)
        {
            return Add(new TreeFile { Source = Existing(FileName) }, FileName, FileNameOnMedia);
        }

        public DataFolder CreateFolder(string Name)
        {
            return (DataFolder) Add(new TreeFolder(burner), Name, Name);
        }

        public IDataFile GetFileObject(string objectPath)
        {
            return objectPath.Split('/', '\\').Where(name => name != "").Aggregate((TreeItem) this, (item, name) => (item as TreeFolder)?.Child(name));
        }

        internal TreeFolder AddContents(string directory)
        {
            Array.ForEach(Directory.GetDirectories(directory), path => AddDirectory(path));
            Array.ForEach(Directory.GetFiles(directory), path => AddFile(path));
            return this;
        }

        internal TreeItem Child(string name)
        {
            return Items.Cast<TreeItem>().FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Puts an item in this folder; a name already taken raises OnNameCollision, whose answer it follows.</summary>
        internal TreeItem Add(TreeItem item, string addingPath, string name)
        {
            for (TreeItem existing; (existing = Child(name)) != null;)
            {
                var answer = burner.NameCollision(existing.DiscPath, addingPath, ref name);
                if (answer == STARBURN_NAME_COLLISION_SKIP_NEW)
                {
                    return null;
                }
                if (answer == STARBURN_NAME_COLLISION_REPLACE_OLD)
                {
                    existing.Remove();
                }
            }
            item.Name = name;
            item.Parent = this;
            Items.Add(item);
            return item;
        }

        internal IEnumerable<TreeItem> Walk()
        {
            return Items.Cast<TreeItem>().SelectMany(item => new[] { item }.Concat((item as TreeFolder)?.Walk() ?? Enumerable.Empty<TreeItem>()));
        }

        /// <summary>Writes the tree below this folder as an ISO9660/Joliet image.</summary>
        internal void Save(string image, string volumeName)
        {
            var builder = new CDBuilder { UseJoliet = true, VolumeIdentifier = volumeName ?? "" };
            foreach (var item in Walk())
            {
                if (item is TreeFile file)
                {
                    builder.AddFile(file.DiscPath, file.Content);
                }
                else
                {
                    builder.AddDirectory(item.DiscPath);
                }
            }
            builder.Build(image);
        }
    }

    /// <summary>What the data and the UDF burner share: the tree, its import, burn and verify.</summary>
    public abstract class TreeBurner : DriveJob
    {
        protected TreeBurner()
        {
            Root = new TreeFolder(this);
        }

        internal TreeFolder Root { get; }

        public DataFiles Files => Root.Files;

        public DataFolder AddDirectory(string DirName) => Root.AddDirectory(DirName);

        public DataFolder AddDirectoryEx(string DirName, string DirNameOnMedia) => Root.AddDirectoryEx(DirName, DirNameOnMedia);

        public IDataFile AddFile(string FileName) => Root.AddFile(FileName);

        public IDataFile AddFileEx(string FileName, string FileNameOnMedia) => Root.AddFileEx(FileName, FileNameOnMedia);

        public DataFolder CreateFolder(string Name) => Root.CreateFolder(Name);

        public IDataFile GetFileObject(string objectPath) => Root.GetFileObject(objectPath);

        public void Remove()
        {
        }

        public void IntRemoveFromTree(int pVal)
        {
        }

        public void IntDetach(int pVal)
        {
        }

        public void OnBeforeAddDirectory(int pVal, string pDirName)
        {
        }

        public bool IntIsTreeBuilt(int pKey) => false;

        public void OnEditLockedTree(int pKey)
        {
        }

        /// <summary>A folder disc has no locked file system.</summary>
        public void UnlockFileSystem()
        {
        }

        public void ImportTrack(int TrackNumber)
        {
            Import(ReadImage(Ready().Track(TrackNumber)));
        }

        public void ImportImage(string ImageFileName)
        {
            Import(ReadImage(Existing(ImageFileName)));
        }

        /// <summary>Compares the files of the disc's last track with the tree.</summary>
        public void Verify()
        {
            var disc = ReadImage(Ready().Tracks().Last());
            Progress("OnVerify");
            var files = Root.Walk().OfType<TreeFile>().ToList();
            if (files.Count != disc.Count || files.Any(file => !disc.TryGetValue(file.DiscPath, out var content) || !content.SequenceEqual(file.Content)))
            {
                throw Fail(STARBURN_ERR_VERIFY_DISC_FAILED);
            }
        }

        internal STARBURN_NAME_COLLISION_SOLUTION NameCollision(string existingPath, string addingPath, ref string name)
        {
            var args = new object[] { existingPath, addingPath, name };
            var answer = Raise("OnNameCollision", args) ?? STARBURN_NAME_COLLISION_SKIP_NEW;
            name = (string) args[2];
            return (STARBURN_NAME_COLLISION_SOLUTION) answer;
        }

        /// <summary>Writes the tree as the disc's next track, between OnCloseSessionBegin and OnCloseSessionEnd; the disc stays open.</summary>
        protected void BurnTree(bool testBurn, string volumeName)
        {
            BurnTracks(testBurn, false, drive =>
            {
                Raise("OnCloseSessionBegin");
                Root.Save(drive.NextTrack("iso"), volumeName);
                Raise("OnCloseSessionEnd");
            });
        }

        private void Import(Dictionary<string, byte[]> files)
        {
            foreach (var file in files)
            {
                var names = file.Key.Split('\\');
                var folder = names.Take(names.Length - 1).Aggregate(Root, (parent, name) => parent.Child(name) as TreeFolder ?? (TreeFolder) parent.CreateFolder(name));
                folder.Add(new TreeFile { Data = file.Value }, file.Key, names.Last());
            }
        }
    }

    public class DataDiscBurner : TreeBurner, IDataBurner2, IDataBurnerEvents_Event
    {
        public event IDataBurnerEvents_OnProgressEventHandler OnProgress;
        public event IDataBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        public event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public event IDataBurnerEvents_OnVerifyEventHandler OnVerify;
        public event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        public event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored;

        public void Burn(bool TestBurn, string VolumeName, string PublisherName, string ApplicationName) => BurnTree(TestBurn, VolumeName);

        public void SaveImageFile(string FileName, string VolumeName, string PublisherName, string ApplicationName) => Root.Save(FileName, VolumeName);

        /// <summary>A folder disc has no writable addresses to set.</summary>
        public void SetNWA(int pVal)
        {
        }
    }

    public class UdfDiscBurner : TreeBurner, IUDFDataBurner2, IUDFDataBurnerEvents_Event
    {
        public event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        public event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        public event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        public event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        public event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        public event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        public event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        public event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;

        public void Burn(bool TestBurn, string VolumeName) => BurnTree(TestBurn, VolumeName);

        public void SaveImageFile(string FileName, string VolumeName) => Root.Save(FileName, VolumeName);
    }
}
