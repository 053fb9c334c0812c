/*
 * Checks the zip archives FileProcessor writes and how MainForm's worker and completion handlers
 * react, reading each archive back into a name-to-text map. Private MainForm members are reached
 * through Helpers by reflection, and test parallelization is turned off for the assembly.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using static Helpers;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CompressTests
{
    static Dictionary<string, string> Entries(string archive)
    {
        using (ZipFile zip = new ZipFile(archive))
        {
            // ToDictionary reads every entry before the using block disposes the ZipFile, so each
            // stream is read while the archive is still open.
            return zip.Cast<ZipEntry>().ToDictionary(e => e.Name, e => new StreamReader(zip.GetInputStream(e)).ReadToEnd());
        }
    }

    [Fact]
    public void FolderGivesItsFilesNamedRelativeToIt()
    {
        string dir = NewFolder();
        Directory.CreateDirectory(Path.Combine(dir, "docs", "sub"));
        File.WriteAllText(Path.Combine(dir, "docs", "a.txt"), "hello");
        File.WriteAllText(Path.Combine(dir, "docs", "sub", "b.txt"), "world");
        string archive = Path.Combine(dir, "docs.chi_compress");

        // The argument MainForm.buttonCompress_Click hands the worker: source, then archive.
        Call(new MainForm(), "CompressWork", this, new DoWorkEventArgs(new ArrayList { Path.Combine(dir, "docs"), archive }));

        // Names are relative to the docs folder, so its own name is absent, and the nested file
        // uses '/' as its separator.
        Assert.Equal(new Dictionary<string, string> { { "a.txt", "hello" }, { "sub/b.txt", "world" } }, Entries(archive));
    }

    [Fact]
    public void FileGivesOneEntryNamedAfterIt()
    {
        string dir = NewFolder();
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello");

        new FileProcessor().Compress(Path.Combine(dir, "a.txt"), Path.Combine(dir, "a.chi_compress"));

        Assert.Equal(new Dictionary<string, string> { { "a.txt", "hello" } }, Entries(Path.Combine(dir, "a.chi_compress")));
    }

    [Fact]
    public void ProgressRisesToHundredWithTheLastFile()
    {
        string dir = NewFolder();
        foreach (string name in new[] { "a", "b", "c" })
        {
            File.WriteAllText(Path.Combine(dir, name), name);
        }
        List<int> values = new List<int>();
        FileProcessor processor = new FileProcessor();
        // The callback records each reported percentage in call order.
        processor.SetProgressCallback((sender, value) => values.Add(value.Value));

        processor.Compress(dir, Path.Combine(NewFolder(), "out.chi_compress"));

        // Three files give (i + 1) * 100 / 3 in integer division: 33, 66, then 100.
        Assert.Equal(new[] { 33, 66, 100 }, values);
    }

    [Fact]
    public void AFailedWorkIsToldToTheUserAndNotShownAsDone()
    {
        MainForm form = new MainForm();
        Set(form, "_path", NewFolder());

        // The worker's thrown error, as the BackgroundWorker hands it to the completion handlers.
        Assert.Equal(new[] { "压缩失败：disk full" }, Messages(() => Call(form, "CompressWork", form, new RunWorkerCompletedEventArgs(null, new IOException("disk full"), false))));
        // For uncompressing, a thrown error and a false result each show the same failure text,
        // with no error detail.
        Assert.Equal(new[] { "解压失败" }, Messages(() => Call(form, "OpenWork", form, new RunWorkerCompletedEventArgs(null, new IOException("damaged"), false))));
        Assert.Equal(new[] { "解压失败" }, Messages(() => Call(form, "OpenWork", form, new RunWorkerCompletedEventArgs(false, null, false))));
        // A true result with no error shows no message box at all.
        Assert.Empty(Messages(() => Call(form, "OpenWork", form, new RunWorkerCompletedEventArgs(true, null, false))));
    }
}
