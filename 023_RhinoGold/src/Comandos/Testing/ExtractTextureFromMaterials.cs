/*
 * A Rhino command that exports the environment, bitmap, bump and transparency images of every
 * library material as ".bmp" files. The files go into four subfolders of a "SurroundingImages"
 * folder on the desktop. CheckFolder creates each folder before any material is touched. Each
 * material's textures are loaded and then saved. A failure while loading or saving records the
 * material's name, and the loop moves on; the recorded names are printed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

using DevComponents.DotNetBar;

using EvroTra.Materials;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;

using IXVANORRhino;

using Belronix;

using RhinoGold.UI.Forms;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Testing
{
    [System.Runtime.InteropServices.Guid("c2319c71-62ae-4507-b37d-6c97f98791de")]
    public class ExtractTextureFromMaterials : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command and is
        /// null before any is built.
        /// </summary>
        static ExtractTextureFromMaterials _instance;
        
        public ExtractTextureFromMaterials()
        {
            _instance = this;
        }
        
        public static ExtractTextureFromMaterials Instance
        {
            get { return _instance; }
        }
        
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractTextureFromMaterials; }
        }
        
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractTextureFromMaterials; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            String FolderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "SurroundingImages");
            String FolderEnvironment = Path.Combine(FolderPath, "Environment");
            String FolderBitmap = Path.Combine(FolderPath, "Bitmap");
            String FolderBump = Path.Combine(FolderPath, "Bump");
            String FolderTransparency = Path.Combine(FolderPath, "Transparency");
            
            // The first folder that cannot be created ends the command with Failure before any
            // texture is written. Folders created before that point are left in place.
            if (!CheckFolder(FolderPath)) return Rhino.Commands.Result.Failure;
            if (!CheckFolder(FolderEnvironment)) return Rhino.Commands.Result.Failure;
            if (!CheckFolder(FolderBitmap)) return Rhino.Commands.Result.Failure;
            if (!CheckFolder(FolderBump)) return Rhino.Commands.Result.Failure;
            if (!CheckFolder(FolderTransparency)) return Rhino.Commands.Result.Failure;

            List<String> Errors = new List<string>();

            // The shared material list is indexed directly, and Count is read again on each pass.
            for (int i = 0; i < EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials.Count; i++)
            {
                RhinoGoldMaterial material = EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials[i];
                // Progress uses a 1-based index: the first of 12 materials prints 1 and 12.
                RhinoApp.WriteLine(RGLocalization.Localize.sExtracting_of_, i+1 , EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials.Count);
                try{
                    // Textures are loaded before any image is read. The four saves below are
                    // independent, so a missing texture only skips that one file.
                    material.LoadTextures();

                    // Each file is named after the material. Two materials with the same name
                    // write to the same path, and the later one replaces the earlier.
                    if(material != null && material.TextureEnvironment != null && material.TextureEnvironment.Image != null)
                        material.TextureEnvironment.Image.Save(Path.Combine(FolderEnvironment, material.Name + ".bmp"));
                    
                    if (material != null && material.TextureBitmap != null && material.TextureBitmap.Image != null)
                        material.TextureBitmap.Image.Save(Path.Combine(FolderBitmap, material.Name + ".bmp"));

                    if (material != null && material.TextureBump != null && material.TextureBump.Image != null)
                        material.TextureBump.Image.Save(Path.Combine(FolderBump, material.Name + ".bmp"));

                    if (material != null && material.TextureTransparency != null && material.TextureTransparency.Image != null)
                        material.TextureTransparency.Image.Save(Path.Combine(FolderTransparency, material.Name + ".bmp"));

                }
                catch
                {
                    // Any exception from loading or saving lands here. Images saved for this
                    // material before the exception stay on disk.
                    Errors.Add(material.Name);
                }
            }
            
            if (Errors.Count == 0) RhinoApp.WriteLine(RGLocalization.Localize.sAll_textures_extracted_succesfully);
            else
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThe_following_texture_not_extracted);
                foreach (String error in Errors)
                    RhinoApp.WriteLine(error);
            }

            // Success is returned even when some materials were listed as failed.
            return Rhino.Commands.Result.Success;
        }

        /// <summary>
        /// Returns true if the folder already exists or was created. On any exception it prints a
        /// localized message with the path and returns false.
        /// </summary>
        bool CheckFolder(String sFolder)
        {
            if (Directory.Exists(sFolder) == false)
            {
                try
                {
                    Directory.CreateDirectory(sFolder);
                }
                catch
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sError_No_se_pued_crear_ , sFolder);
                    return false;
                }
            }

            return true;
        }
    }

}
