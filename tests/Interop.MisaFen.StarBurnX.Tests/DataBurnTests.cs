/*
 * Exercises the file tree of the data and UDF burners: filling it from folders, files, renamed
 * entries and imported tracks or images, finding and removing items by disc path, and answering
 * name collisions. Burns are checked by the ISO track they add, the progress and close-session
 * events, Verify, and the failures on a missing file, a cancel and a finalized disc. Unlike the
 * other burners, a data burn leaves the disc open.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using Xunit;
    using static MisaFen.StarBurnX.STARBURN_NAME_COLLISION_SOLUTION;
    using static MisaFen.StarBurnX.STARBURN_RESULT_CODES;

    public class DataBurnTests : DiscTest
    {
        [Fact]
        public void DataBurnerBurnsItsTreeAsAnIsoTrackBetweenTheCloseSessionEventsAndLeavesTheDiscOpen()
        {
            var source = Path.GetDirectoryName(Write(InFolder("src/a.txt"), "A"));
            Write(InFolder("src/sub/b.txt"), "B");
            var burner = new DataBurner { Drive = Drive };
            // AddDirectory names the folder src after its last path part and adds its files and
            // subfolders recursively, so b.txt appears at \src\sub\b.txt as well as at \copy\b.txt
            // below.
            burner.AddDirectory(source);
            burner.AddDirectoryEx(Path.Combine(source, "sub"), "copy");
            burner.AddFileEx(Write(InFolder("c.txt"), "C"), "renamed.txt");
            burner.CreateFolder("made").AddFile(Write(InFolder("d.txt"), "D"));
            var events = new List<string>();
            burner.OnProgress += (percent, remaining) => events.Add(percent.ToString());
            burner.OnCloseSessionBegin += () => events.Add("begin");
            burner.OnCloseSessionEnd += () => events.Add("end");
            burner.Burn(false, "Volume", "publisher", "application");
            // Progress reports 0 to 100 first, then BurnTree raises the close-session events
            // around writing the track, so the last three events are 100, begin, end.
            Assert.Equal(new[] { "100", "begin", "end" }, events.GetRange(events.Count - 3, 3));
            var expected = new Dictionary<string, string> { [@"\src\a.txt"] = "A", [@"\src\sub\b.txt"] = "B", [@"\copy\b.txt"] = "B", [@"\renamed.txt"] = "C", [@"\made\d.txt"] = "D" };
            Assert.Equal(expected, Image(OnDisc("01.iso")));
            // A second burn adds 02.iso, and no finalized mark appears because a data burn leaves
            // the disc open.
            burner.Burn(false, "Volume", "", "");
            Assert.Equal(new[] { "01.iso", "02.iso" }, DiscFiles);
        }

        [Fact]
        public void FilesAreFoundByTheirPathOnTheDiscAndRemovedFromTheTree()
        {
            // No drive is set, since building and searching the tree never touch one.
            var burner = new DataBurner();
            var folder = burner.CreateFolder("folder");
            folder.AddFile(Write(InFolder("a.txt")));
            folder.CreateFolder("sub").AddFile(Write(InFolder("b.txt")));
            // The same source file goes into the root as a.txt, leaving the root with folder,
            // a.txt and c.txt in that order.
            burner.AddFile(InFolder("a.txt"));
            burner.AddFile(Write(InFolder("c.txt")));
            // GetFileObject splits on both slash kinds and skips empty parts, so a path with mixed
            // separators still finds b.txt.
            Assert.NotNull(burner.GetFileObject(@"folder\sub/b.txt"));
            ((DataFile) burner.GetFileObject("folder/a.txt")).Remove();
            ((DataFolder) folder.GetFileObject("sub")).Remove();
            Assert.Empty(folder.Files);
            // An int argument removes by position: index 1 is the root's a.txt, so a.txt is gone
            // and c.txt stays.
            burner.Files.Remove(1);
            Assert.Null(burner.GetFileObject("a.txt"));
            Assert.NotNull(burner.GetFileObject("c.txt"));
            burner.Files.Clear();
            Assert.Empty(burner.Files);
        }

        [Fact]
        public void ANameAlreadyTakenRaisesOnNameCollisionAndFollowsItsAnswer()
        {
            var burner = new DataBurner();
            // Answers are taken in order: the second add is renamed to b.txt, the third is skipped
            // and the fourth replaces the old a.txt.
            var answers = new Queue<STARBURN_NAME_COLLISION_SOLUTION>(new[] { STARBURN_NAME_COLLISION_RENAME_NEW, STARBURN_NAME_COLLISION_SKIP_NEW, STARBURN_NAME_COLLISION_REPLACE_OLD });
            var collisions = new List<string>();
            burner.OnNameCollision += (string existing, string adding, ref string name) =>
            {
                collisions.Add(existing + " " + adding);
                // Peek comes before Dequeue so that the new name is set only when the answer is a
                // rename.
                name = answers.Peek() == STARBURN_NAME_COLLISION_RENAME_NEW ? "b.txt" : name;
                return answers.Dequeue();
            };
            burner.AddFile(Write(InFolder("1/a.txt"), "1"));
            burner.AddFile(Write(InFolder("2/a.txt"), "2"));
            // A skipped add leaves the tree unchanged and returns null.
            Assert.Null(burner.AddFile(Write(InFolder("3/a.txt"), "3")));
            // Adding 4/b.txt as a.txt collides with the first file; replacing removes it, the next
            // check finds no clash, so a.txt ends up holding 4 and b.txt holding 2.
            burner.AddFileEx(Write(InFolder("4/b.txt"), "4"), "a.txt");
            Assert.Equal(new[] { "a.txt " + InFolder("2/a.txt"), "a.txt " + InFolder("3/a.txt"), "a.txt " + InFolder("4/b.txt") }, collisions);
            burner.SaveImageFile(InFolder("saved.iso"), "SAVED", "", "");
            Assert.Equal(new Dictionary<string, string> { [@"\a.txt"] = "4", [@"\b.txt"] = "2" }, Image(InFolder("saved.iso")));
        }

        [Fact]
        public void DataBurnFailsOnAMissingFileACanceledBurnAndAFinalizedDiscAndATestBurnWritesNothing()
        {
            var burner = new DataBurner { Drive = Drive };
            Fails(STARBURN_ERR_FILE_NOT_FOUND, () => burner.AddFile(InFolder("missing.txt")));
            burner.AddFile(Write(InFolder("a.txt")));
            // A test burn still sends the progress reports but writes no track.
            burner.Burn(true, "TEST", "", "");
            Assert.Empty(DiscFiles);
            // The handler cancels at the first report, 0 percent, so the burn throws before
            // writing; Ready clears the flag at the start of each job, so a later burn is not left
            // canceled.
            IDataBurnerEvents_OnProgressEventHandler cancel = (percent, remaining) => burner.Cancel();
            burner.OnProgress += cancel;
            Fails(STARBURN_ERR_CANCELED, () => burner.Burn(false, "CANCELED", "", ""));
            Assert.Empty(DiscFiles);
            burner.OnProgress -= cancel;
            // Writing the finalized mark into the disc folder makes the drive count as finalized.
            Write(OnDisc("finalized"));
            Fails(STARBURN_ERR_DISC_FINALIZED, () => burner.Burn(false, "FINALIZED", "", ""));
        }

        [Fact]
        public void VerifyComparesTheLastTrackWithTheTree()
        {
            var burner = new DataBurner { Drive = Drive };
            burner.AddFile(Write(InFolder("a.txt"), "A"));
            // ReadImage trims the version suffix and a trailing dot from each disc path, so this
            // extensionless name must still match its tree path for the first Verify to pass.
            var file = (DataFile) burner.AddFile(Write(InFolder("LICENSE"), "B"));
            burner.Burn(false, "VERIFY", "", "");
            var verified = new List<int>();
            burner.OnVerify += (percent, remaining) => verified.Add(percent);
            burner.Verify();
            Assert.Equal(100, verified[verified.Count - 1]);
            // A file added from disk is read again from its source when verifying, so changing
            // a.txt makes the contents differ.
            Write(InFolder("a.txt"), "changed");
            Fails(STARBURN_ERR_VERIFY_DISC_FAILED, () => burner.Verify());
            Write(InFolder("a.txt"), "A");
            // With the file gone from the tree, one file is compared against the disc's two and
            // the count check fails.
            file.Remove();
            Fails(STARBURN_ERR_VERIFY_DISC_FAILED, () => burner.Verify());
        }

        [Fact]
        public void ImportTrackAndImportImageBringTheirFilesIntoTheNextBurn()
        {
            var first = new DataBurner { Drive = Drive };
            first.CreateFolder("old").AddFile(Write(InFolder("a.txt"), "A"));
            first.Burn(false, "FIRST", "", "");
            // This burner has no drive and only saves an image file for the import below.
            var image = new DataBurner();
            image.AddFile(Write(InFolder("b.txt"), "B"));
            image.SaveImageFile(InFolder("b.iso"), "IMAGE", "", "");
            var next = new DataBurner { Drive = Drive };
            // Import recreates old as a folder and keeps each file's bytes, so the later burn does
            // not depend on the source a.txt.
            next.ImportTrack(1);
            next.ImportImage(InFolder("b.iso"));
            next.AddFile(Write(InFolder("c.txt"), "C"));
            // Both calls have empty bodies here and leave the tree and the burn unchanged.
            next.SetNWA(0);
            next.UnlockFileSystem();
            // 01.iso is already on the disc, so this burn writes 02.iso.
            next.Burn(false, "NEXT", "", "");
            Assert.Equal(new Dictionary<string, string> { [@"\old\a.txt"] = "A", [@"\b.txt"] = "B", [@"\c.txt"] = "C" }, Image(OnDisc("02.iso")));
        }

        [Fact]
        public void UdfDataBurnerBurnsItsTreeAsAnImageTrack()
        {
            var burner = new UDFDataBurner { Drive = Drive };
            burner.AddFile(Write(InFolder("a.txt"), "A"));
            var progress = new List<int>();
            burner.OnProgress += (percent, remaining) => progress.Add(percent);
            // The UDF burner shares the data burner's tree and burn, so the result is again an ISO
            // image track.
            burner.Burn(false, "UDF");
            Assert.Equal(100, progress[progress.Count - 1]);
            Assert.Equal(new Dictionary<string, string> { [@"\a.txt"] = "A" }, Image(OnDisc("01.iso")));
        }
    }
}
