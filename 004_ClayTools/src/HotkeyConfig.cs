/*
 * Keeps the plug-in's keyboard shortcuts in four mode tables (off, subdivision, sculpt and
 * emboss). Each table maps a key and modifier pair to a list of command pairs and is stored as an
 * XML file in the plug-in directory. The constructor loads that file through TryLoad and falls
 * back to LoadDefaults when the file is missing or cannot be read. LoadDefaults builds the tables
 * from attributes on the registered commands, and Save writes the tables as sections that TryLoad
 * matches back by the same resolved element names. A small mouse callback tracks whether the
 * pointer is inside a view and redraws when that changes.
 */
namespace ClayTools
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;
  using System.Xml;
  using System.Xml.Linq;
  using System.Reflection;
  using Rhino.Commands;
  using Rhino;

  using Triangulation;
  using Rhino.UI;

  /// <summary>
  /// Records whether the mouse pointer is over a Rhino view, and repaints the active document's
  /// views each time that state flips.
  /// </summary>
  internal class HotkeyMouseCallback : MouseCallback
  {
    private bool isMouseInside;

    public HotkeyMouseCallback()
    {
    }

    public bool IsMouseInside
    {
      get
      {
        return this.isMouseInside;
      }
    }

    /// <summary>
    /// Sets the flag before the redraw, so the repaint sees the pointer as inside.
    /// </summary>
    protected override void OnMouseEnter(Rhino.Display.RhinoView view)
    {
      this.isMouseInside = true;
      RhinoDoc.ActiveDoc.Views.Redraw();
      base.OnMouseEnter(view);
    }

    /// <summary>
    /// Clears the flag before the redraw, so the repaint sees the pointer as outside.
    /// </summary>
    protected override void OnMouseLeave(Rhino.Display.RhinoView view)
    {
      this.isMouseInside = false;
      RhinoDoc.ActiveDoc.Views.Redraw();
      base.OnMouseLeave(view);
    }
  }

  public class HotkeyConfig
  {
    internal const string HotKeysFileName = "HotKeys.config";

    internal const string HotKeysElementName = "HotKeysCommands";

    internal const string OffCommandsElementName = "OffCommands";

    internal const string SubdCommandsElementName = "SubdCommands";

    internal const string SculptCommandsElementName = "SculptCommands";

    internal const string EmbossCommandsElementName = "EmbossCommands";

    internal const string CommandElementName = "Command";

    internal const string CommandValueElementName = "CommandValue";

    internal const string KeyValueElementName = "KeyValue";

    internal const string IsShiftElementName = "IsShift";

    internal const string IsControlElementName = "IsControl";

    internal const string ScriptValueElementName = "ScriptValue";

    /// <summary>
    /// In each table, Item1 of the key is the main key and Item2 holds the modifier flags. Tuple
    /// equality is by value, so two separately created (A, Shift) tuples reach the same list.
    /// </summary>
    private Dictionary<Tuple<Keys, Keys>, List<StringPair>> offDictionary;

    private Dictionary<Tuple<Keys, Keys>, List<StringPair>> subdDictionary;

    private Dictionary<Tuple<Keys, Keys>, List<StringPair>> sculptDictionary;

    private Dictionary<Tuple<Keys, Keys>, List<StringPair>> embossDictionary;

    /// <summary>
    /// The four tables must exist before loading, because TryLoad and LoadDefaults add to them
    /// rather than create them.
    /// </summary>
    public HotkeyConfig()
    {
      this.HotkeysSubdDictionary = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();

      this.HotkeysOffDictionary = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();

      this.HotkeysSculptDictionary = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();

      this.HotkeysEmbossDictionary = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();

      // The file name comes from StringResolver. Save() builds the same path, so a load after a
      // save reads the file that was written.
      var path = Path.Combine(ClayooPlugIn.Session.PlugInDirectory, StringResolver.ReadString(16053));

      if (File.Exists(path))
      {
        var loaded = this.TryLoad(path);

        // A failed load may leave partly filled tables; LoadDefaults clears them before filling,
        // so none of those entries survive.
        if (!loaded)
        {
          this.LoadDefaults();
        }
      }
      else
      {
        this.LoadDefaults();
      }
    }

    /// <summary>
    /// Enum.Parse is case-sensitive and throws on an unknown name. For example, "F5" gives Keys.F5,
    /// while "f5" throws. Inside TryLoad that exception makes the whole load return false.
    /// </summary>
    public static Keys ParseKey(string keyName)
    {
      return (Keys)Enum.Parse(typeof(Keys), keyName);
    }

    /// <summary>
    /// The public setters swap in a whole new dictionary; ReplaceDictionary goes through them.
    /// </summary>
    public Dictionary<Tuple<Keys, Keys>, List<StringPair>> HotkeysOffDictionary
    {
      get
      {
        return this.offDictionary;
      }

      set
      {
        this.offDictionary = value;
      }
    }

    public Dictionary<Tuple<Keys, Keys>, List<StringPair>> HotkeysSubdDictionary
    {
      get
      {
        return this.subdDictionary;
      }

      set
      {
        this.subdDictionary = value;
      }
    }

    public Dictionary<Tuple<Keys, Keys>, List<StringPair>> HotkeysSculptDictionary
    {
      get
      {
        return this.sculptDictionary;
      }

      set
      {
        this.sculptDictionary = value;
      }
    }

    public Dictionary<Tuple<Keys, Keys>, List<StringPair>> HotkeysEmbossDictionary
    {
      get
      {
        return this.embossDictionary;
      }

      set
      {
        this.embossDictionary = value;
      }
    }

    /// <summary>
    /// Rebuilds every table from the command attributes. Each command's pair is its local name
    /// followed by its English name with a resolved prefix.
    /// </summary>
    public void LoadDefaults(bool clear = true)
    {
      var commands = ClayooPlugIn.Session.GetCommands();

      if (!clear)
      {
        return;
      }

      // All four tables are emptied first, so nothing loaded from the file or added earlier
      // remains beside the defaults.
      this.HotkeysSubdDictionary.Clear();
      this.HotkeysOffDictionary.Clear();
      this.HotkeysEmbossDictionary.Clear();
      this.HotkeysSculptDictionary.Clear();

      foreach (Command comm in commands)
      {
        string localname = comm.LocalName;
        string englishname = comm.EnglishName;

        // Only commands marked with IxvanorCommandOptions get a default shortcut. The attribute's
        // ClayType picks the mode, and its DefaultHK is the key and modifier pair.
        if (Attribute.IsDefined(comm.GetType(), typeof(IxvanorCommandOptions)))
        {
          var att = (IxvanorCommandOptions)Attribute.GetCustomAttribute(comm.GetType(), typeof(IxvanorCommandOptions), true);

          if (att != null)
          {
            // Commands of one mode that share a DefaultHK end up in one list under that key, in
            // the order GetCommands returns them. Any ClayType not listed here adds nothing.
            switch (att.ClayType)
            {
              case ClayType.Subdivision:
                if (this.HotkeysSubdDictionary.ContainsKey(att.DefaultHK))
                {
                  this.HotkeysSubdDictionary[att.DefaultHK].Add(new StringPair(localname, StringResolver.ReadString(16046) + englishname));
                }
                else
                {
                  this.HotkeysSubdDictionary.Add(att.DefaultHK, new List<StringPair>() { new StringPair(localname, StringResolver.ReadString(16046) + englishname) });
                }

                break;
              case ClayType.Sculpt:
                if (this.HotkeysSculptDictionary.ContainsKey(att.DefaultHK))
                {
                  this.HotkeysSculptDictionary[att.DefaultHK].Add(new StringPair(localname, StringResolver.ReadString(16046) + englishname));
                }
                else
                {
                  this.HotkeysSculptDictionary.Add(att.DefaultHK, new List<StringPair>() { new StringPair(localname, StringResolver.ReadString(16046) + englishname) });
                }

                break;
              case ClayType.Emboss:
                if (this.HotkeysEmbossDictionary.ContainsKey(att.DefaultHK))
                {
                  this.HotkeysEmbossDictionary[att.DefaultHK].Add(new StringPair(localname, StringResolver.ReadString(16046) + englishname));
                }
                else
                {
                  this.HotkeysEmbossDictionary.Add(att.DefaultHK, new List<StringPair>() { new StringPair(localname, StringResolver.ReadString(16046) + englishname) });
                }

                break;
              case ClayType.Off:
                if (this.HotkeysOffDictionary.ContainsKey(att.DefaultHK))
                {
                  this.HotkeysOffDictionary[att.DefaultHK].Add(new StringPair(localname, StringResolver.ReadString(16046) + englishname));
                }
                else
                {
                  this.HotkeysOffDictionary.Add(att.DefaultHK, new List<StringPair>() { new StringPair(localname, StringResolver.ReadString(16046) + englishname) });
                }

                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Clearing happens on the current dictionary object before the new one is assigned. Any other
    /// holder of the old object sees it emptied. If the caller passes the current dictionary itself
    /// with clear true, it ends up empty. A null dictionary with clear true just empties the table,
    /// and with clear false it changes nothing.
    /// </summary>
    public void ReplaceDictionary(ClayType clayType, Dictionary<Tuple<Keys, Keys>, List<StringPair>> dictionary, bool clear = true)
    {
      switch (clayType)
      {
        case ClayType.Subdivision:
          if (clear)
          {
            this.HotkeysSubdDictionary.Clear();
          }

          if (dictionary != null)
          {
            this.HotkeysSubdDictionary = dictionary;
          }

          break;
        case ClayType.Sculpt:
          if (clear)
          {
            this.HotkeysSculptDictionary.Clear();
          }

          if (dictionary != null)
          {
            this.HotkeysSculptDictionary = dictionary;
          }

          break;
        case ClayType.Emboss:
          if (clear)
          {
            this.HotkeysEmbossDictionary.Clear();
          }

          if (dictionary != null)
          {
            this.HotkeysEmbossDictionary = dictionary;
          }

          break;
        case ClayType.Off:
          if (clear)
          {
            this.HotkeysOffDictionary.Clear();
          }

          if (dictionary != null)
          {
            this.HotkeysOffDictionary = dictionary;
          }

          break;
      }
    }

    /// <summary>
    /// Writes to the same plug-in directory path that the constructor reads.
    /// </summary>
    public void Save()
    {
      var path = Path.Combine(ClayooPlugIn.Session.PlugInDirectory, StringResolver.ReadString(16053));
      this.Save(path);
    }

    /// <summary>
    /// The layout is one root element holding four section elements in the order off, subdivision,
    /// sculpt, emboss. TryLoad matches sections by the same resolved names, so changing one of
    /// these ids on only one side stops that section from reloading.
    /// </summary>
    public void Save(string path)
    {
      // The using block disposes the writer, which flushes the file even if a write throws partway
      // through.
      using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement(StringResolver.ReadString(16082));
        writer.WriteStartElement(StringResolver.ReadString(16113));

        var dictionary = this.HotkeysOffDictionary;

        this.WriteCommands(dictionary, writer);

        writer.WriteEndElement();
        writer.WriteStartElement(StringResolver.ReadString(16136));

        dictionary = this.HotkeysSubdDictionary;

        this.WriteCommands(dictionary, writer);

        writer.WriteEndElement();
        writer.WriteStartElement(StringResolver.ReadString(16161));

        dictionary = this.HotkeysSculptDictionary;

        this.WriteCommands(dictionary, writer);

        writer.WriteEndElement();
        writer.WriteStartElement(StringResolver.ReadString(16190));

        dictionary = this.HotkeysEmbossDictionary;

        this.WriteCommands(dictionary, writer);

        writer.WriteEndElement();
        writer.WriteEndElement();
        writer.WriteEndDocument();
      }
    }

    private void WriteCommands(Dictionary<Tuple<Keys, Keys>, List<StringPair>> dictionary, XmlWriter writer)
    {
      // Each command in a key's list is written as its own element that repeats the key. On load,
      // entries that repeat a key in one section are gathered back into that key's list.
      foreach (var entry in dictionary)
      {
        foreach (var command in entry.Value)
        {
          writer.WriteStartElement(StringResolver.ReadString(16219));
          // command.First goes into the command element and Second into the script element. This
          // mirrors the StringPair(command, script) that TryLoad builds.
          writer.WriteElementString(StringResolver.ReadString(16234), command.First.ToString());
          // The main key is written by its enum name, for example "A", which ParseKey turns back
          // into Keys.A.
          writer.WriteElementString(StringResolver.ReadString(16259), entry.Key.Item1.ToString());
          bool isShift = false;
          bool isControl = false;

          // Only exactly Shift, exactly Control, or both together are mapped to flags. Any other
          // modifier value writes both flags as false and reloads with no modifier.
          var key = Keys.Shift | Keys.Control;

          if (entry.Key.Item2 == key)
          {
            isShift = isControl = true;
          }
          else if (entry.Key.Item2 == Keys.Shift)
          {
            isShift = true;
          }
          else if (entry.Key.Item2 == Keys.Control)
          {
            isControl = true;
          }

          writer.WriteElementString(StringResolver.ReadString(16276), isShift.ToString());
          writer.WriteElementString(StringResolver.ReadString(16291), isControl.ToString());
          writer.WriteElementString(StringResolver.ReadString(16310), command.Second);
          writer.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Appends to an existing list for the key or starts a new one, so repeated keys within one
    /// section gather into a single list.
    /// </summary>
    private static void AddEntry(Dictionary<Tuple<Keys, Keys>, List<StringPair>> dictionary, Tuple<Keys, Keys> key, StringPair pair)
    {
      List<StringPair> list;

      if (dictionary.TryGetValue(key, out list))
      {
        list.Add(pair);
      }
      else
      {
        dictionary.Add(key, new List<StringPair> { pair });
      }
    }

    /// <summary>
    /// Any exception while reading or parsing returns false instead of propagating. Examples are
    /// malformed XML, an unknown key name, a missing key or modifier element, or a flag that is not
    /// a boolean. The constructor then falls back to LoadDefaults.
    /// </summary>
    private bool TryLoad(string path)
    {
      try
      {
        XElement root;

        // DTD processing is prohibited and no resolver is set, so the file cannot pull in external
        // entities while it is read.
        using (XmlReader reader = XmlReader.Create(path, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
        {
          root = XElement.Load(reader);
        }

        var emptyKey = Tuple.Create(Keys.None, Keys.None);

        var sections = from element in root.Elements()
                       select element;

        // Each table gets an entry under (None, None) before parsing. Entries whose key is None
        // are collected there whatever their modifier flags. Add throws if that key is already
        // present, which would land in the catch.
        this.HotkeysOffDictionary.Add(emptyKey, new List<StringPair>());
        this.HotkeysSubdDictionary.Add(emptyKey, new List<StringPair>());
        this.HotkeysSculptDictionary.Add(emptyKey, new List<StringPair>());
        this.HotkeysEmbossDictionary.Add(emptyKey, new List<StringPair>());

        foreach (var section in sections)
        {
          var sectionElement = section;

          var entries = sectionElement.Elements();

          foreach (var entry in entries)
          {
            // Elements with another name, and command elements without a command child, are
            // skipped silently.
            if (entry.Name == StringResolver.ReadString(16219))
            {
              var commandElement = entry.Element(StringResolver.ReadString(16234));

              if (commandElement != null)
              {
                string command = commandElement.Value;
                Keys key = ParseKey(entry.Element(StringResolver.ReadString(16259)).Value);
                var shiftElement = entry.Element(StringResolver.ReadString(16276));
                var controlElement = entry.Element(StringResolver.ReadString(16291));
                // Convert.ToBoolean accepts "True" and "False" in any casing, matching what
                // bool.ToString wrote in WriteCommands.
                bool isShift = Convert.ToBoolean(shiftElement.Value);
                bool isControl = Convert.ToBoolean(controlElement.Value);
                var scriptElement = entry.Element(StringResolver.ReadString(16310));

                // A second entry with the same key and modifiers in one section is appended to
                // that key's list.
                if (key != Keys.None)
                {
                  // The flags are rebuilt into one modifier value. For example, IsShift True and
                  // IsControl True give Shift | Control, the same tuple that WriteCommands
                  // recognised when writing both flags.
                  var modKeys = Keys.None;

                  if (isShift)
                  {
                    modKeys |= Keys.Shift;
                  }

                  if (isControl)
                  {
                    modKeys |= Keys.Control;
                  }

                  // Sections whose name matches none of the four resolved names are ignored, along
                  // with all their entries.
                  string sectionName = section.Name.LocalName;

                  if (sectionName == StringResolver.ReadString(16113))
                  {
                    AddEntry(this.HotkeysOffDictionary, Tuple.Create(key, modKeys), new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16136))
                  {
                    AddEntry(this.HotkeysSubdDictionary, Tuple.Create(key, modKeys), new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16161))
                  {
                    AddEntry(this.HotkeysSculptDictionary, Tuple.Create(key, modKeys), new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16190))
                  {
                    AddEntry(this.HotkeysEmbossDictionary, Tuple.Create(key, modKeys), new StringPair(command, scriptElement.Value));
                  }
                }
                else
                {
                  string sectionName = section.Name.LocalName;

                  if (sectionName == StringResolver.ReadString(16113))
                  {
                    this.HotkeysOffDictionary[emptyKey].Add(new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16136))
                  {
                    this.HotkeysSubdDictionary[emptyKey].Add(new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16161))
                  {
                    this.HotkeysSculptDictionary[emptyKey].Add(new StringPair(command, scriptElement.Value));
                  }
                  else if (sectionName == StringResolver.ReadString(16190))
                  {
                    this.HotkeysEmbossDictionary[emptyKey].Add(new StringPair(command, scriptElement.Value));
                  }
                }
              }
            }
          }
        }

        // The result depends only on the subdivision table having at least one entry, and the
        // (None, None) entry added above counts toward that.
        return this.HotkeysSubdDictionary.Any();
      }
      catch
      {
        return false;
      }
    }
  }
}
