/*
 * Testing command that saves every texture image of each material in the RhinoGold material
 * library under an "Extracted" folder on the desktop, with one subfolder per texture kind. It
 * first makes sure the base folder and its four subfolders exist, and aborts with Failure at the
 * first one that cannot be created. Then, for each material, it loads the textures, saves
 * whichever of the environment, bitmap, bump and transparency images are present, and records the
 * names of materials whose processing threw. Failed materials are only printed; the command still
 * returns Success.
 */
using Rhino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Testing
{
    [Guid("c2319c71-62ae-4507-b37d-6c97f98791de")]

    public class ExtractTextureFromMaterials : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command
        /// object.
        /// </summary>
        private static ExtractTextureFromMaterials _Command;

        public ExtractTextureFromMaterials()
        {
            _Command = this;
        }

        public static ExtractTextureFromMaterials Instance
        {
            get { return _Command; }
        }

        ///<summary>The command name as it appears on the Rhino command line.</summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractTextureFromMaterials; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comExtractTextureFromMaterials;
            }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            var baseFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Extracted");

            var folderRender = Path.Combine(baseFolder, "Render");
            var folderBitmap = Path.Combine(baseFolder, "Bitmap");
            var folderBump = Path.Combine(baseFolder, "Bump");
            var folderTransparency = Path.Combine(baseFolder, "Transparency");

            // Each check stops the command at the first folder that cannot be made; folders
            // already created stay on disk.
            if (!verifyFolder(baseFolder))
            {
                return Rhino.Commands.Result.Failure;
            }
            if (!verifyFolder(folderRender))
            {
                return Rhino.Commands.Result.Failure;
            }
            if (!verifyFolder(folderBitmap))
            {
                return Rhino.Commands.Result.Failure;
            }
            if (!verifyFolder(folderBump))
            {
                return Rhino.Commands.Result.Failure;
            }
            if (!verifyFolder(folderTransparency))
            {
                return Rhino.Commands.Result.Failure;
            }

            var failedMaterials = new List<string>();
            // The library count is read again on each pass, and the same count is shown in the
            // progress line.
            for (int i = 0; i < EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials.Count; i++)
            {
                var item = EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials[i];
                // The index is shown 1-based, for example "3 of 40" for i = 2 with 40 materials.
                RhinoApp.WriteLine(RGLocalization.Localize.sExtracting_of_, i + 1, EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials.Count);
                // An exception from loading or from any of the four saves sends the material to
                // the failure list. Images it saved before the exception stay on disk.
                try
                {
                    item.LoadTextures();

                    if (item != null)
                    {
                        if (item.TextureEnvironment != null)
                        {
                            if (item.TextureEnvironment.Image != null)
                            {
                                // File names come from the material name alone, so two materials
                                // with the same Name overwrite each other's file in a folder.
                                item.TextureEnvironment.Image.Save(Path.Combine(folderRender, item.Name + ".jpeg"));
                            }
                        }
                    }
                    if (item != null)
                    {
                        if (item.TextureBitmap != null)
                        {
                            if (item.TextureBitmap.Image != null)
                            {
                                item.TextureBitmap.Image.Save(Path.Combine(folderBitmap, item.Name + ".jpeg"));
                            }
                        }

                    }
                    if (item != null && item.TextureBump != null)
                    {
                        if (item.TextureBump.Image != null)
                        {
                            item.TextureBump.Image.Save(Path.Combine(folderBump, item.Name + ".jpeg"));
                        }
                    }
                    if (item != null)
                    {
                        if (item.TextureTransparency != null)
                        {
                            if (item.TextureTransparency.Image != null)
                            {
                                item.TextureTransparency.Image.Save(Path.Combine(folderTransparency, item.Name + ".jpeg"));
                            }
                        }
                    }
                }
                catch
                {
                    // Only the name is kept; the exception itself is discarded.
                    failedMaterials.Add(item.Name);
                }
            }

            if (failedMaterials.Count == 0)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sAll_textures_extracted_succesfully);
            }
            else
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThe_following_texture_not_extracted);
                foreach (var item in failedMaterials)
                {
                    RhinoApp.WriteLine(item);
                }
            }

            return Rhino.Commands.Result.Success;
        }

        /// <summary>
        /// Creates the folder if it does not exist
        /// </summary>
        /// <param name="path">Folder to verify</param>
        /// <returns>False if the folder could not be created</returns>
        private bool verifyFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sError_No_se_pued_crear_, path);
                    return false;
                }
            }
            return true;
        }
    }
}
