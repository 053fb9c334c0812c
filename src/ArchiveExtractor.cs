/*
 * Unpacks a zip archive entry by entry with SharpZipLib into a target folder, creating subfolders
 * as needed and checking output paths against that folder. ExtractArchive reports its outcome as a
 * string: the last root-level file name on success, or a StringTable prefix plus the exception
 * message on failure. The two public methods compare the first two characters of that string with
 * another StringTable value to decide success, and delete the archive only then.
 */
using ICSharpCode.SharpZipLib.Zip;

public sealed class ArchiveExtractor
{
	public bool ExtractAndOptionallyDelete(string zipFileName, string targetFolder, bool deleteArchive)
	{
		bool success = true;
		string result = this.ExtractArchive(zipFileName, targetFolder);

		// Results of two characters or fewer count as success. This includes the empty string
		// returned when the archive has no root-level file.
		if (result.Length > 2)
		{
			if (result.Substring(0, 2) == StringTable.aky(93373724))
			{
				success = false;
			}
		}

		// The archive is deleted only when extraction succeeded.
		if (deleteArchive && success)
		{
			System.IO.File.Delete(zipFileName);
		}

		return success;
	}

	public bool ExtractToNamedFolder(string zipFileName, bool deleteArchive)
	{
		bool success = true;
		// The destination is the archive path cut before the first occurrence of a StringTable
		// string. If that string is absent, IndexOf returns -1 and Substring throws
		// ArgumentOutOfRangeException.
		string destination = zipFileName.Substring(0, zipFileName.IndexOf(StringTable.aky(93379386)));
		string result = ExtractArchive(zipFileName, destination);

		if (result.Length > 2)
		{
			if (result.Substring(0, 2) == StringTable.aky(93373724))
			{
				success = false;
			}
		}

		if (deleteArchive && success)
		{
			System.IO.File.Delete(zipFileName);
		}

		return success;
	}

	public string ExtractArchive(string zipFileName, string targetFolder)
	{
		string extractedFileName = string.Empty;
		ZipInputStream reader = null;
		System.IO.FileStream output = null;

		try
		{
			reader = new ZipInputStream(System.IO.File.OpenRead(zipFileName.Trim()));
			ZipEntry entry;
			string currentFolder = targetFolder;
			// Each entry reassigns topFolder from its own directory before it is read.
			string topFolder = StringTable.aky(93387976);

			while ((entry = reader.GetNextEntry()) != null)
			{
				topFolder = System.IO.Path.GetDirectoryName(entry.Name);

				if (topFolder.IndexOf(StringTable.aky(93382377)) >= 0)
				{
					// Keeps topFolder up to and including the first occurrence of the StringTable
					// string, so a nested directory leaves only its leading part.
					topFolder = topFolder.Substring(0, topFolder.IndexOf(StringTable.aky(93382377)) + 1);
				}

				string directoryName = System.IO.Path.GetDirectoryName(entry.Name);
				string fileName = System.IO.Path.GetFileName(entry.Name);

				if (directoryName != StringTable.aky(93387976))
				{
					currentFolder = targetFolder + StringTable.aky(93382377) + directoryName;

					if (!System.IO.Directory.Exists(targetFolder + StringTable.aky(93382377) + directoryName))
					{
						if (!IsWithinFolder(targetFolder + StringTable.aky(93382377), currentFolder))
						{
							throw new System.IO.IOException("Archive entry lies outside the target folder: " + entry.Name);
						}

						System.IO.Directory.CreateDirectory(currentFolder);
					}
				}
				else if (directoryName == StringTable.aky(93387976) && fileName != string.Empty)
				{
					currentFolder = targetFolder;
					// Each root-level file overwrites extractedFileName, so the last such entry is
					// the one returned.
					extractedFileName = fileName;
				}
				else if (directoryName != StringTable.aky(93387976) && fileName != string.Empty && directoryName.IndexOf(StringTable.aky(93382377)) > 0)
				{
					currentFolder = targetFolder + StringTable.aky(93382377) + directoryName;
				}

				if (directoryName == topFolder)
				{
					currentFolder = targetFolder + StringTable.aky(93382377) + topFolder;
				}

				if (fileName != string.Empty) //  archive file
				{
					string outputPath = currentFolder + StringTable.aky(93382377) + fileName;

					if (!IsWithinFolder(targetFolder + StringTable.aky(93382377), outputPath))
					{
						throw new System.IO.IOException("Archive entry lies outside the target folder: " + entry.Name);
					}

					// File.Create replaces any existing file at this path.
					output = System.IO.File.Create(outputPath);
					int bytesRead;
					byte[] buffer = new byte[2048];

					// Copies the current entry in 2048-byte chunks. Read returns 0 at the end of
					// this entry, not of the whole archive.
					while (true)
					{
						bytesRead = reader.Read(buffer, 0, buffer.Length);

						if (bytesRead <= 0)
						{
							break;
						}

						output.Write(buffer, 0, bytesRead);
					}

					output.Close();
				}
			}

			return extractedFileName;
		}
		catch (System.Exception ex)
		{
			return StringTable.aky(93373719) + ex.Message;
		}
		finally
		{
			// The last entry's file and the archive are closed on every path, so neither stays
			// locked after a failure.
			if (output != null)
			{
				output.Close();
			}
			if (reader != null)
			{
				reader.Close();
			}
		}
	}

	private static bool IsWithinFolder(string baseFolder, string path)
	{
		// Both paths are made absolute and the base gets a trailing separator. Without it, a
		// sibling folder whose name merely starts with the base name would pass the prefix test.
		// The comparison ignores case.
		string basePath = System.IO.Path.GetFullPath(baseFolder);
		if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
		{
			basePath += System.IO.Path.DirectorySeparatorChar;
		}

		string fullPath = System.IO.Path.GetFullPath(path);
		return fullPath.StartsWith(basePath, System.StringComparison.OrdinalIgnoreCase);
	}
}
