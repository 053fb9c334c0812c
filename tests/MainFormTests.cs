/*
 * Drives MainForm's file browser through its private list, path field and click handlers, checking
 * the listing, folder navigation and deletion against real temporary folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Helpers;

public class MainFormTests
{
    /// <summary>
    /// Builds a form showing the given folder; the list's handle is created first, and _path is set
    /// as well as passed to ShowFile because the tests read _path back as the current folder.
    /// </summary>
    static MainForm Open(string path)
    {
        MainForm form = new MainForm();
        // Under Mono the list keeps a selection only once its window exists.
        Assert.NotEqual(IntPtr.Zero, List(form).Handle);
        Set(form, "_path", path);
        Call(form, "ShowFile", path);
        return form;
    }

    static ListView List(MainForm form)
    {
        return Get<ListView>(form, "listViewFile");
    }

    static string[] Names(MainForm form)
    {
        return List(form).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    static void Select(MainForm form, string name)
    {
        // Single fails the test if the name is absent or appears more than once.
        List(form).Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
    }

    [Fact]
    public void ListingShowsFoldersFirstThenFilesWithTheirSize()
    {
        string dir = NewFolder();
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello");

        ListView list = List(Open(dir));

        Assert.Equal(2, list.Items.Count);
        // A folder row has an empty size column and 文件夹 as its type, and its Tag is 1, while a
        // file's Tag is 0.
        Assert.Equal(new[] { "sub", "", "文件夹" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        Assert.Equal("1", list.Items[0].Tag.ToString());
        Assert.Equal("a.txt", list.Items[1].Text);
        // The size column holds the byte count: "hello" is 5 bytes.
        Assert.Equal("5", list.Items[1].SubItems[1].Text);
        Assert.Equal("0", list.Items[1].Tag.ToString());

        // A missing folder gives an empty list rather than an error.
        Assert.Empty(Names(Open(Path.Combine(dir, "missing"))));
    }

    [Fact]
    public void DoubleClickEntersAFolderAndBackReturnsToItsParent()
    {
        string dir = NewFolder();
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "x");
        MainForm form = Open(dir);

        Select(form, "sub");
        // Double-clicking the selected folder moves _path and the address box into it and relists.
        Call(form, "listViewFile_DoubleClick", form, EventArgs.Empty);
        Assert.Equal(Path.Combine(dir, "sub"), Get<string>(form, "_path"));
        Assert.Equal(Path.Combine(dir, "sub"), Get<TextBox>(form, "textBox_show").Text);
        Assert.Equal(new[] { "b.txt" }, Names(form));

        Call(form, "buttonBack_Click", form, EventArgs.Empty);
        Assert.Equal(dir, Get<string>(form, "_path"));
        Assert.Equal(dir, Get<TextBox>(form, "textBox_show").Text);
        Assert.Equal(new[] { "sub" }, Names(form));
    }

    [Fact]
    public void DeleteRemovesTheSelectedFileOrFolderWithItsContents()
    {
        string dir = NewFolder();
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "x");
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello");
        MainForm form = Open(dir);

        Select(form, "a.txt");
        Call(form, "buttonDelete_Click", form, EventArgs.Empty);
        Assert.False(File.Exists(Path.Combine(dir, "a.txt")));
        // The list is refreshed after deletion, leaving only the folder.
        Assert.Equal(new[] { "sub" }, Names(form));

        Select(form, "sub");
        // A folder is removed together with the file inside it.
        Call(form, "buttonDelete_Click", form, EventArgs.Empty);
        Assert.False(Directory.Exists(Path.Combine(dir, "sub")));
        Assert.Empty(Names(form));
    }
}
