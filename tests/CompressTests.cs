using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CompressTests
{
    [Fact]
    public void FileGivesOneEntryNamedAfterIt()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello");
        new FileProcessor().Compress(Path.Combine(dir, "a.txt"), Path.Combine(dir, "a.chi_compress"));
        using (ZipFile zip = new ZipFile(Path.Combine(dir, "a.chi_compress")))
        {
            Assert.Equal(1, zip.Count);
            Assert.Equal("a.txt", zip[0].Name);
        }
    }
}
