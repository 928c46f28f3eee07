/*
 * Holds the suggested commands offered to the user, each a SuggestCmd tagged with a
 * SuggestCommandsType category, a display description and a script to run. The list starts either
 * filled with built-in defaults or empty, and Load fills an empty one from an XML config file.
 * Callers read one category at a time through GetSuggestCommands. Save writes XML with one element
 * per enum value, each holding Command children with Description and Script, which is the same
 * shape Load reads back. Note that Save(string) takes its data from the list behind
 * SuggestCommand.Instance.Commands, not from the instance it is called on.
 */
using DevComponents.DotNetBar;
using Rhino;
using EvroTra;
using RhinoGold.Comandos.File.SuggestCommand;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;


namespace EvsaVan.Comandos.File.SuggestCommand
{
    [Serializable]
    public class SuggestCommands
    {
        /// <summary>
        /// Same file name as the literal used by the parameterless Save, which places it in the
        /// user settings folder.
        /// </summary>
        internal const string suggestCommandsFile = "SuggestCommands.config";
        /// <summary>
        /// Root element name that Save writes. Load accepts any root and only looks at its child
        /// elements.
        /// </summary>
        internal const string systemKeyName = "SuggestCommands";
        /// <summary>
        /// Element name Load matches for each command inside a category element. The match is exact
        /// and case-sensitive, unlike the category names.
        /// </summary>
        internal const string commandKeyName = "Command";
        internal const string descriptionKeyName = "Description";
        internal const string scriptKeyName = "Script";

        /// <summary>
        /// With loadDefauts false the list is left empty, which is how Load starts before filling
        /// it from XML. With true it adds the built-in set grouped by category. The same script may
        /// appear under several categories, such as BOOLEANGEM under Multiple and Curves, because
        /// each category's list is read on its own.
        /// </summary>
        public SuggestCommands(bool loadDefauts)
        {
            _suggestCommands = new List<SuggestCmd>();
            if (loadDefauts == false) return;

            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sSave, "_Save"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sSave_Incremental, "Incremental"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sOpen, "_Open"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sRevert, "_Wiki Revert"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sNew, "_New"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sPrint, "_Print"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sReport, "Report"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.None, RGLocalization.Localize.sExit, "_Quit"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sExport, "Export"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sSTLWizard, "STLWizard"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sBoolean, "BOOLEANGEM"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sMirrorH, "EvsaVan_MIRRORHGOLD"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sMirrorV, "EvsaVan_MIRRORVGOLD"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sPolar, "EvsaVanPolarArray"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Multiple, RGLocalization.Localize.sDynamicArray, "EvsaVanDynamicArray"));

            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sEdit, "EditStudio"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sBezelStudio, "BezelGem"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sProngStudio, "ProngGemStud"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sProng_in_Line, "ProngGemInLine"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sHeadStudio, "HeadGem"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sCutterStudio, "AutoCutterGem"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sCutter_in_Line, "CollectionAutoCutterGem"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sPolar, "EvsaVanPolarArray"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Gems, RGLocalization.Localize.sDynamicArray, "EvsaVanDynamicArray"));

            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sGemsByCurve, "ArrayByCurve"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sProject, "ProjecttoMesh"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sExtrude, "ExtrudeCurve"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sOffsetInOut, "OffSet_OffSetInOut"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sSeam, "SeamProject"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sPull_Push, "DosEjes"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sRevol, "Revol"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curve, RGLocalization.Localize.sAutoCut, ""));

            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sBoolean, "BOOLEANGEM"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sProject, "ProjecttoMesh"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sAutoCut, ""));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sExtrude, "ExtrudeCurve"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sOffsetInOut, "OffSet_OffSetInOut"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sLoft, "Loft"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Curves, RGLocalization.Localize.sNetwork, "Network"));

            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Rings, RGLocalization.Localize.sEdit, "EditStudio"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Rings, RGLocalization.Localize.sHollow_Ring, "HollowtheRing"));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Rings, RGLocalization.Localize.sScaleRing, ""));
            _suggestCommands.Add(new SuggestCmd(SuggestCommandsType.Rings, RGLocalization.Localize.sSTLWizard, "STLWizard"));

        }

        /// <summary>
        /// Returns null rather than throwing on any failure, such as a missing file or malformed
        /// XML, so callers must check for null. A child element is read as a category only if its
        /// name parses case-insensitively as a SuggestCommandsType. For example, both "gems" and
        /// "Gems" map to Gems, while an unknown name is skipped with all its commands.
        /// </summary>
        public static SuggestCommands Load(string path)
        {
            try
            {
                var cmds = new SuggestCommands(false);
                var root = XElement.Load(path);
                foreach (var element in root.Elements())
                {
                    SuggestCommandsType type;
                    if (Enum.TryParse(element.Name.LocalName, true, out type))
                    {
                        // Elements other than Command inside a category are ignored.
                        foreach (var cmd in from el in element.Elements() where el.Name == commandKeyName select el)
                        {
                            XElement description = cmd.Element(descriptionKeyName);
                            XElement script = cmd.Element(scriptKeyName);
                            // A Command missing either its Description or its Script child is
                            // dropped silently instead of failing the whole load.
                            if (description != null && script != null)
                                cmds.Add(new SuggestCmd(type, description.Value, script.Value));
                        }
                    }

                }
                return cmds;
            }
            catch 
            {
                return null;
            }

        }
        /// <summary>
        /// Builds a new list on each call by filtering on Type, keeping insertion order. Adding to
        /// or removing from the result does not change the stored list. A category with no commands
        /// gives an empty list, not null.
        /// </summary>
        public List<SuggestCmd> GetSuggestCommands(SuggestCommandsType type)
        {
            return _suggestCommands.Where(c => c.Type == type).ToList();
        }

        /// <summary>
        /// Empties the stored list. Together with Add, this lets a caller rebuild the contents
        /// before saving.
        /// </summary>
        public void Clear()
        {
            _suggestCommands.Clear();
        }
        
        /// <summary>
        /// Appends with no duplicate check, so the same description and script can be added twice
        /// to a category.
        /// </summary>
        public void Add(SuggestCmd cmd)
        {

            _suggestCommands.Add(cmd);
        }

        /// <summary>
        /// Writes to SuggestCommands.config in the user folder taken from RhinoGoldSettings, which
        /// is the file name in suggestCommandsFile.
        /// </summary>
        public void Save()
        {

            string path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "SuggestCommands.config");
            Save(path);




        }

        /// <summary>
        /// XmlWriter.Create replaces any existing file at fullpath. The using block disposes the
        /// writer, which flushes and closes the file even if writing throws partway.
        /// </summary>
        public void Save(string fullpath)
        {
            using (var writer = XmlWriter.Create(fullpath, new XmlWriterSettings
            {
                Indent = true
            }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("SuggestCommands");


                // Walks every enum value, so a category with no commands still gets an empty
                // element. Writing item.ToString() as the element name gives exactly the names
                // that Load parses back.
                foreach (SuggestCommandsType item in Enum.GetValues(typeof(SuggestCommandsType)))
                {
                    // Reads from the shared singleton's Commands object rather than from this
                    // instance's own list.
                    var cmds = RhinoGold.Comandos.File.SuggestCommand.SuggestCommand.Instance.Commands.GetSuggestCommands(item);
                    writer.WriteStartElement(item.ToString());

                    foreach (var cmd in cmds)
                    {
                        writer.WriteStartElement("Command");
                        // Element names here are literals equal to descriptionKeyName and
                        // scriptKeyName, which Load uses to read them back. Renaming one side
                        // alone would make Load skip every command.
                        writer.WriteElementString("Description", cmd.Description);
                        writer.WriteElementString("Script", cmd.Script);
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }
                // Closes the root SuggestCommands element opened before the loop.
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

        }


        /// <summary>
        /// The stored commands of all categories in one list, in insertion order. The reference is
        /// readonly, but the contents change through Add and Clear.
        /// </summary>
        private readonly List<SuggestCmd> _suggestCommands;

    }


    /// <summary>
    /// A mutable record of one suggestion, holding its category, the text shown to the user and the
    /// script run when it is chosen. All three values can be reassigned after construction through
    /// the properties.
    /// </summary>
    [Serializable]
    public class SuggestCmd
    {
        public SuggestCmd(SuggestCommandsType tipus,string description, string script)
        {
            _type = tipus;
            _commandDescription = description;
            _commandScript = script;
        }

        /// <summary>
        /// The command text that is run. Save writes it as the Script element.
        /// </summary>
        public string Script
        {
            get { return _commandScript; }
            set { _commandScript = value; }
        }

        public string Description
        {
            get { return _commandDescription; }
            set { _commandDescription = value; }
        }

        /// <summary>
        /// The category that decides which GetSuggestCommands call returns this command. Changing
        /// it moves the command to another category without reordering the stored list.
        /// </summary>
        public SuggestCommandsType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _commandScript;
        private string _commandDescription;

        private SuggestCommandsType _type;

    }

   

}
