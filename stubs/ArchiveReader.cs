// Stand-in for the zip library's streaming reader that ArchiveExtractor reads archives with
// (ArchiveReader, ArchiveEntry): a thin replacement that hands on to SharpZipLib's ZipInputStream.
// Only the members that ArchiveExtractor calls.
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

public class ArchiveReader : ZipInputStream
{
	public ArchiveReader(Stream stream) : base(stream)
	{
	}

	// The next entry, or null at the end of the archive.
	public ArchiveEntry tb()
	{
		ZipEntry entry = GetNextEntry();
		return entry == null ? null : new ArchiveEntry(entry.Name);
	}
}

public class ArchiveEntry
{
	private readonly string name;

	public ArchiveEntry(string name)
	{
		this.name = name;
	}

	// The entry's name.
	public string avl()
	{
		return name;
	}
}
