// Stand-in for the program's own string table. Its build hides the program's strings behind
// StringTable.aky(id), and the table is not in this source, so no string is given back: every call
// throws NotSupportedException naming the id. Uncompressing (ArchiveExtractor) therefore cannot run.
using System;

public static class StringTable
{
	public static string aky(int id)
	{
		throw new NotSupportedException("StringTable.aky(" + id + "): the program's string table is not in this source");
	}
}
