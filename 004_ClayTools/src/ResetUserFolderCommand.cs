using System;
using System.IO;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// Forces Clayoo folder (located in the temporary user folder) to reset its state, i.e. deletes this temporary folder and recreates it from installation.
    /// <para xml:lang="ru">Сбрасывает состояние папки Clayoo (расположенной во временном пользовательском каталоге), т.е. удаляет эту папку и пересоздаёт её из папки установки.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("6c62196c-fa0c-43bb-8b04-6812b1f4d876")]
    public class ResetUserFolderCommand : Command
    {

        private static ResetUserFolderCommand instance;
        public ResetUserFolderCommand()
        {
            instance = this;
        }
        
        ///<summary>The only instance of the ResetUserFolderCommand command.</summary>
        public static ResetUserFolderCommand Instance
        {
            get { return instance; }
        }
        
        public override string EnglishName
        {
            get { return Common._ClayResetUserFolder; }
        }
        public override string LocalName
        {
            get { return Localize._ClayResetUserFolder; }
        }

        /// <summary>
        /// Deletes the whole user copy of the folder, so any change the user made there is lost,
        /// then copies the install folder back in its place.
        /// </summary>
        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            var originalPath = Path.Combine(ClayooPlugIn.Session.ApplicationPath, "Clayoo");

            // Directory.Delete throws when the folder is missing, so a first run with no user
            // folder skips straight to the copy.
            if (Directory.Exists(ClayooPlugIn.Session.PlugInDirectory))
            {
                // The true flag deletes all subfolders and files as well.
                Directory.Delete(ClayooPlugIn.Session.PlugInDirectory, true);
            }

            DirectoryCopier.CopyDirectory(originalPath, ClayooPlugIn.Session.PlugInDirectory, ClayooPlugIn.Session.ToolbarTemplatePath, true);

            return Result.Success;
        }
    }
}
