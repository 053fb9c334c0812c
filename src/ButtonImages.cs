using System.Drawing;

/// <summary>
/// 按钮图片。The art is missing, so each button gets a blank placeholder image.
/// </summary>
public static class ButtonImages
{
    public static Image GetBack() { return Blank(); }
    public static Image GetFolder() { return Blank(); }
    public static Image GetNext() { return Blank(); }
    public static Image GetDelete() { return Blank(); }
    public static Image GetOpen() { return Blank(); }
    public static Image GetUncompress() { return Blank(); }
    public static Image GetCompress() { return Blank(); }

    private static Image Blank()
    {
        return new Bitmap(16, 16);
    }
}
