using System;

namespace RhinoGoldStart
{
  /// <summary>
  /// One entry of the news feed: its title, its link and its publication date. The same struct as
  /// ElementsStartDlg.RssNews of the other launcher.
  /// </summary>
  public struct RssNews
  {
    public string Title;
    public string Link;
    public DateTime Date;
  };
}
