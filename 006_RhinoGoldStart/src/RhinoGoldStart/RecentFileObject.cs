using System.Drawing;
using System.IO;
using System.Text;

namespace RhinoGoldStart
{
  /// <summary>
  /// A recent design file as the start dialog shows it: its name and its preview. It is valid when
  /// the file is there and starts with the 3dm file signature.
  /// </summary>
  public class RecentFileObject
  {
    const string Signature = "3D Geometry File Format ";

    public RecentFileObject(string path)
    {
      FileName = Path.GetFileName(path);
      if (!File.Exists(path))
        return;
      var head = new byte[Signature.Length];
      using (var stream = File.OpenRead(path))
      {
        IsValid = stream.Read(head, 0, head.Length) == head.Length && Encoding.ASCII.GetString(head) == Signature;
      }
    }

    public string FileName { get; }

    public bool IsValid { get; }

    /// <summary>
    /// The file's preview picture; the launcher reads none from the file, so it stays empty.
    /// </summary>
    public Image PreviewImage { get; }
  }
}
