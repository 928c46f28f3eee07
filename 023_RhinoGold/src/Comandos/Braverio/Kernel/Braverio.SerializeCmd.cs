/*
 * Hidden script-runner command that asks for a folder, then looks at every .3dm file below it that
 * has no matching .sdm.cs file. Each such file is opened in Rhino, the Brep geometry of its
 * objects is collected, and that list is written with BinaryFormatter to the .sdm.cs path. Files
 * already converted are skipped, so a rerun on the same folder handles only what is new. A file
 * that fails to open or yields no breps gets no output and is tried again next time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RhinoGoldLocalization = RGLocalization.Localize;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;


namespace RhinoGold.Comandos.Braverio.Kernel
{
    [Rhino.Commands.CommandStyle(Style.Hidden | Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("acfe708f-ce08-42bd-ab73-a2d302d60822")]
    public class SwSerialize : Command
    {
        #region Members
        private static SwSerialize _instance;

        #endregion Members

        #region Constructors
        public SwSerialize()
        {
            _instance = this;
        }
        #endregion Constructors

        #region Properties
        public static SwSerialize Instance
        {
            get { return _instance; }
        }

        #endregion Properties

        #region Functions
        public override string EnglishName
        {
            get { return RGLocalization.Common.comRhinoGoldBraverioSer; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comRhinoGoldBraverioSer; } }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string path = null;
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            // Cancelling the folder dialog ends the command with Failure before any file is read.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.SelectedPath;
            }
            else
            {
                return Result.Failure;
            }

            foreach (string fileItem in Directory.GetFiles(path, "*.3dm", SearchOption.AllDirectories))
            {
                if (Path.GetExtension(fileItem) == ".dll")
                    continue;
                // Every occurrence of .3dm in the path is replaced, so ring.3dm becomes
                // ring.sdm.cs next to the source.
                string wfileName = fileItem.Replace(".3dm", ".sdm.cs");
                if (!System.IO.File.Exists(wfileName))
                {
                    // The file is opened through a script, and its breps are read from the document
                    // active afterward; a file that did not open leaves another document active and is
                    // skipped.
                    Rhino.RhinoApp.RunScript(string.Format("-_Open \"{0}\" -Save -Enter", fileItem), true);
                    if (!string.Equals(RhinoDoc.ActiveDoc.Path, fileItem, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show(string.Format(RGLocalization.Localize.sError_on__, fileItem));
                        continue;
                    }
                    IEnumerable<RhinoObject> swList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);
                    if (swList == null)
                    {
                        MessageBox.Show(string.Format(RGLocalization.Localize.sError_on__, fileItem));
                        continue;
                    }
                    List<Brep> wbrepList = new List<Brep>();

                    foreach (var rhinoObject in swList)
                    {
                        if (rhinoObject.Geometry is Brep)
                        {
                            Brep wObject = rhinoObject.Geometry as Brep;
                            wbrepList.Add(wObject);
                        }
                    }
                    // An empty list writes nothing, so no .sdm.cs file is left behind and this
                    // .3dm file is picked up again on the next run.
                    if (wbrepList.Count > 0)
                    {
                        Serialize(wfileName, wbrepList);
                    }
                    // Clearing the flag keeps the opened file from counting as having unsaved
                    // changes when the next file is opened over it.
                    RhinoDoc.ActiveDoc.Modified = false;
                }
            }
            return Result.Success;
        }

        /// <summary>
        /// File.Create overwrites any existing file, and the whole list is written as one object
        /// graph, so a reader has to deserialize it back as a List of Brep.
        /// </summary>
        private void Serialize(string filename, List<Brep> objectsList)
        {
            BinaryFormatter fs = new BinaryFormatter();
            FileStream st = System.IO.File.Create(filename);
            fs.Serialize(st, objectsList);
            st.Close();
        }         
        #endregion Functions

    }

}
