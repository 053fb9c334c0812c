using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// 压缩进度：Value 为已完成的百分比
/// </summary>
public class ProgressInfo
{
    public int Value;

    public ProgressInfo(int value)
    {
        this.Value = value;
    }
}

/// <summary>
/// 把文件或文件夹压缩成 zip 文件
/// </summary>
public class FileProcessor
{
    public delegate void ProgressCallback(object sender, ProgressInfo value);

    private ProgressCallback _progressCallback;

    public void SetProgressCallback(ProgressCallback callback)
    {
        this._progressCallback = callback;
    }

    public void Compress(string srcPath, string dstFile)
    {
        // A folder gives every file below it, named relative to that folder; a file gives one
        // entry named after itself.
        DirectoryInfo folder = new DirectoryInfo(srcPath);
        FileInfo[] files;
        string baseFolder;
        if (folder.Exists)
        {
            files = folder.GetFiles("*", SearchOption.AllDirectories);
            baseFolder = folder.FullName;
        }
        else
        {
            FileInfo file = new FileInfo(srcPath);
            files = new FileInfo[] { file };
            baseFolder = file.DirectoryName;
        }

        using (ZipOutputStream zip = new ZipOutputStream(File.Create(dstFile)))
        {
            for (int i = 0; i < files.Length; i++)
            {
                // ZipOutputStream drops the leading separator and writes the others as '/'.
                zip.PutNextEntry(new ZipEntry(files[i].FullName.Substring(baseFolder.Length)));
                using (FileStream input = files[i].OpenRead())
                {
                    input.CopyTo(zip);
                }
                zip.CloseEntry();

                // The percentage done reaches 100 with the last file.
                if (this._progressCallback != null)
                {
                    this._progressCallback(this, new ProgressInfo((i + 1) * 100 / files.Length));
                }
            }
        }
    }
}
