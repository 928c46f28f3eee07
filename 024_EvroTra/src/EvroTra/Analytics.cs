using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net;
using Rhino;

namespace EvroTra
{
  /// <summary>
  /// Counts command usage and posts batches to the report URL on a background worker, keeping
  /// batches that fail to send so they can be sent again.
  /// </summary>
  public class Analytics
  {
    private struct Report
    {
      private string _commandName;
      private DateTime _date;

      public Report(string commandName, DateTime date)
      {
        _commandName = commandName;
        _date = date;
      }

      public string GetCommandName()
      {
        return _commandName;
      }

      public DateTime GetDate()
      {
        return _date;
      }
    }

    private readonly BackgroundWorker _bgw;

    private readonly string _application;

    /// <summary>
    /// Commands waiting to be sent; AddCommand and ForceToReport empty it when they hand a batch to
    /// the worker.
    /// </summary>
    private readonly List<Report> _reportsBag;
    /// <summary>
    /// Batches whose upload threw; only ForceToReport sends them again.
    /// </summary>
    private readonly List<Report> _failedReportsBag;

    private readonly string _userGuid;

    private readonly string _version;

    private bool _evaluation;

    public Analytics(string userGuid, string application, string version, bool evaluation)
    {
      _reportsBag = new List<Report>();
      _failedReportsBag = new List<Report>();
      _userGuid = userGuid;
      _application = application;
      _version = version;
      _evaluation = evaluation;

      // One worker is shared by both flush paths, so a flush is skipped while an upload is still
      // running.
      _bgw = new BackgroundWorker();
      _bgw.DoWork += BgwDoWork;
    }

    private static readonly string Host = CgHttp.PrimaryDomian + "/api";
    private static readonly string Url = Host + "/report";

    private void BgwDoWork(object sender, DoWorkEventArgs e)
    {
      // The argument is the array given to RunWorkerAsync; the as cast gives null for anything
      // else.
      Work(e.Argument as Report[]);
    }

    public void AddCommand(string commandName)
    {
      var r = new Report(commandName, DateTime.Now);
      _reportsBag.Add(r);

      // The batch is sent once it reaches 10 commands. If the worker is busy, commands keep piling
      // up and the next call tries again, so a batch can hold more than 10.
      if (_reportsBag.Count < 10)
        return;

      if (_bgw == null || _bgw.IsBusy)
        return;

      // The list is copied and then cleared, so the worker gets its own array while new commands
      // go into the now empty list.
      var bag = new Report[_reportsBag.Count];
      _reportsBag.CopyTo(bag);
      _reportsBag.Clear();

      _bgw.RunWorkerAsync(bag);
    }

    public void ForceToReport()
    {
      if (_reportsBag.Count <= 0 && _failedReportsBag.Count <= 0)
        return;

      if (_bgw == null || _bgw.IsBusy)
        return;

      // Pending commands come first, then failed ones. For example, 3 pending and 2 failed give an
      // array of 5, with the failed ones at indices 3 and 4.
      var bag = new Report[_reportsBag.Count + _failedReportsBag.Count];
      if (_reportsBag.Count > 0)
      {
        _reportsBag.CopyTo(0, bag, 0, _reportsBag.Count);
      }

      if (_failedReportsBag.Count > 0)
      {
        _failedReportsBag.CopyTo(0, bag, _reportsBag.Count, _failedReportsBag.Count);
      }

      _reportsBag.Clear();
      _failedReportsBag.Clear();

      _bgw.RunWorkerAsync(bag);
    }

    /// <summary>
    /// Builds the same text as Work, but only from pending commands and without the evaluation
    /// field; it neither sends nor clears anything.
    /// </summary>
    public string GetReportSample()
    {
      try
      {
        string str = string.Empty;
        foreach (var data in this._reportsBag)
        {
          string itemContent = string.Format("c_id: \"{0}\", date: {1}", data.GetCommandName(), UnixTimestampFromDateTime(data.GetDate()));
          itemContent = "{" + itemContent + "}" + ",";
          str += itemContent;
        }

        if (str.EndsWith(","))
        {
          // Removes the comma after the last item so the data array has none at its end.
          str = str.TrimEnd(',');
        }

        string content = string.Format("user_sid:\"{0}\", user_email:\"{1}\", app:\"{2}\", version:\"{3}\", data:[{4}]", _userGuid, RhinoGoldSettings.Settings.AnalyticsEmail, _application, _version, str);
        content = '{' + content + '}';
        return content;
      }
      catch (Exception ex)
      {
        RhinoApp.WriteLine("RGAnalytics: " + ex.ToString());
        return "Something wrong!";
      }
    }

    private void Work(Report[] reports)
    {
      try
      {
        string str = string.Empty;
        foreach (var data in reports)
        {
          string itemContent = string.Format("c_id: \"{0}\", date: {1}", data.GetCommandName(), UnixTimestampFromDateTime(data.GetDate()));
          itemContent = "{" + itemContent + "}" + ",";
          str += itemContent;
        }

        if (str.EndsWith(","))
        {
          str = str.TrimEnd(',');
        }

        int eva = _evaluation ? 1 : 0;
        string content = string.Format("user_sid:\"{0}\", user_email:\"{1}\", app:\"{2}\", version:\"{3}\", evaluation:{4}, data:[{5}]",
          _userGuid, RhinoGoldSettings.Settings.AnalyticsEmail, _application, _version, eva,
            str);
        content = '{' + content + '}';

        // The whole text goes out as a single form field named json.
        using (var wc = new WebClient())
        {
          var sData = new NameValueCollection();
          sData["json"] = content;

          var rc = wc.UploadValues(Url, "POST", sData);

          return;
        }
      }
      catch (Exception ex)
      {
        // Any exception, from formatting or from the upload, puts the whole batch into the failed
        // list.
        _failedReportsBag.AddRange(reports);
        RhinoApp.WriteLine("RGAnalytics: " + ex.ToString());
      }
    }

    private long UnixTimestampFromDateTime(DateTime date)
    {
      // Subtracts the ticks at the Unix epoch and divides by 10,000,000 ticks per second. For
      // example, 1970-01-01 00:00:10 UTC gives 100,000,000 / 10,000,000 = 10.
      return (date.ToUniversalTime().Ticks - 621355968000000000) / 10000000;
    }
  }
}
