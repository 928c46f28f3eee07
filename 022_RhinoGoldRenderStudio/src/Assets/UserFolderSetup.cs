/*
 * Installs or reinstalls the plug-in's user folder from a template folder under the install's Lib
 * directory, optionally keeping the files the user already had there. When files are kept, each
 * subfolder's top-level files are staged into temp folders by CopyToTempFolder before the old user
 * folder is deleted and the template is copied in. The staged files are then moved back into
 * folders of the same path. A successful install records the path and assembly version under the
 * current-user registry, which IsUpgradeRequired later compares against the running version.
 * Failures return false with a localized message in sError.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using RGLocalization;
using EvroTra;
using EvroTra.Tools;
using RhinoGoldRenderStudio;

namespace Assets {
	internal static class UserFolderSetup {
		/// <summary>
		/// Returns true only when every step succeeded, leaving sError empty; staging must finish
		/// before the delete, because the delete removes the originals.
		/// </summary>
		public static Boolean TryInstallUserFolder(Boolean bPreserveUserFiles, out String sError) {
			sError = String.Empty;

			var sPathDll = GetAssemblyFolder( );
			if ( sPathDll == null ) {
				sError = Localize.sApplication_path_cannot_be_found_;
				return false;
			}

			// The install folder is the parent of the assembly's folder.
			var sPathLib = GetInstallFolder( );
			var sSource = Path.Combine( sPathLib, "Lib", "UF_RGRS_6_0_0_5" );

			if ( !Directory.Exists( sSource ) ) {
				sError = String.Format( Localize.sSource_folder_0_doesn_t_exist_please_reinstall_RhinoGold_Render_Studio_, sSource );
				return false;
			}

			// Both the user folder and its parent are created when absent, so the directory scan
			// below always has a folder to read.
			var sUpdaterPath = Directory.GetParent( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder ).FullName;

			if ( !Directory.Exists( sUpdaterPath ) ) {
				Directory.CreateDirectory( sUpdaterPath );
			}

			if ( !Directory.Exists( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder ) )
				Directory.CreateDirectory( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder );

			var dNewOldPaths = new Dictionary<String, String>( );

			if ( bPreserveUserFiles ) {
				// Keys are every subfolder at any depth, values the temp copies or null; since
				// each subfolder is its own key, staging only top-level files still covers nested
				// files.
				dNewOldPaths = Directory.GetDirectories( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder, "*", SearchOption.AllDirectories )
										.ToDictionary( sDirectory => sDirectory, CopyToTempFolder );

				// Any null value stops the install here, before the user folder is deleted.
				var lNotPreserved = dNewOldPaths.Where( kvPair => kvPair.Value == null ).Select( kvPair => Path.GetFileName( kvPair.Key ) ).ToList( );
				if ( lNotPreserved.Any( ) ) {
					sError = String.Format( Localize.sThe_following_folders_were_not_copied_0_, lNotPreserved.Aggregate( String.Empty, ( sAll, sFolder ) => sAll + Environment.NewLine + sFolder ) );
					return false;
				}
			}

			if ( Directory.Exists( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder ) ) {

				try {
					Directory.Delete( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder, true );
				}
				catch ( Exception e ) {
					sError = String.Format( Localize.sOld_user_folder_cannot_be_deleted_0_, e.Message );
					return false;
				}
			}

			try {
				IO.DirectoryCopy( sSource, RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder, true );
			}
			catch ( Exception e ) {
				sError = String.Format( Localize.sUser_Folder_cannot_be_copied_0_, e.Message );
				// The staged user files are put back before returning, so none is left in temp.
				foreach ( var kvPair in dNewOldPaths ) {
					try {
						Directory.CreateDirectory( kvPair.Key );
						foreach ( var sOldFile in Directory.GetFiles( kvPair.Value ) )
							File.Copy( sOldFile, Path.Combine( kvPair.Key, Path.GetFileName( sOldFile ) ), true );
						Directory.Delete( kvPair.Value, true );
					}
					catch {
					}
				}
				return false;
			}

			// The registry is written only after the template copy succeeded.
			Register.SaveOnCu( "Path", RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder );

			var sCurrentVersion = Assembly.GetAssembly( typeof( RhinoGoldRenderStudioPlugIn ) ).GetName( ).Version.ToString( );
			Register.SaveOnCu( "Version", sCurrentVersion.ToString( CultureInfo.InvariantCulture ) );

			var lFailedFolders = new List<String>( );

			// Each staged folder is recreated under its parent if the template lacks it, and its
			// files are moved back.
			foreach ( var kvPair in dNewOldPaths ) {
				var sNewDirectory = kvPair.Key;
				var sOldDirectory = kvPair.Value;

				var sParentDirectory = Directory.GetParent( sNewDirectory ).FullName;

				// When the parent is missing, the files are not restored and only removal of the
				// temp folder is attempted.
				if ( Directory.Exists( sParentDirectory ) ) {
					if ( !Directory.Exists( sNewDirectory ) ) {
						try {
							Directory.CreateDirectory( sNewDirectory );
						}
						catch {
							lFailedFolders.Add( Path.GetFileName( sParentDirectory ) );
							continue;
						}
					}

					// The value is never null here, because a failed temp copy stops the install
					// before the user folder is deleted.
					var aOldFiles = Directory.GetFiles( sOldDirectory );

					if ( aOldFiles.Any( ) ) {

						foreach ( var sOldFile in aOldFiles ) {
							try {
								var sFileNameToCopy = Path.GetFileName( sOldFile );
								if ( String.IsNullOrEmpty( sFileNameToCopy ) )
									continue;

								var sNewFileForCopy = Path.Combine( sNewDirectory, sFileNameToCopy );
								// Copy does not overwrite, so a template file of the same name
								// throws and the folder is reported as failed.
								File.Copy( sOldFile, sNewFileForCopy );
								File.Delete( sOldFile );
							}
							catch {
								// The parent's name is reported once per failing file, so the list
								// can repeat names.
								lFailedFolders.Add( Path.GetFileName( sParentDirectory ) );
							}
						}
					}
				}

				try {
					// Non-recursive delete only succeeds when every staged file was moved out;
					// otherwise the temp folder stays and the error is ignored.
					Directory.Delete( sOldDirectory );
				}
				catch {
				}
			}

			if ( lFailedFolders.Any( ) ) {
				var sFailedFolders = lFailedFolders.Aggregate( String.Empty, ( sAll, sFolder ) => sAll + Environment.NewLine + sFolder );
				sError = String.Format( Localize.sThe_following_folders_were_not_copied_0_, sFailedFolders );
				return false;
			}

			return true;
		}

		public static Boolean OpenUserFolder() {
			// The path is quoted so spaces survive as one argument; the result is true whether or
			// not Explorer opens the folder.
			var bWindowsExplorer = new Process( ) {StartInfo = {FileName = "explorer", Arguments = "\"" + RhinoGoldSettings.Settings.FolderUserFolder + "\""}};
			bWindowsExplorer.Start( );
			return true;
		}

		/// <summary>
		/// True when the user, materials or environments folder is missing, no version is stored,
		/// or CompareVersions of the running version against the stored one is positive.
		/// </summary>
		public static Boolean IsUpgradeRequired() {

			if ( !Directory.Exists( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder ) )
				return true;

			if ( !Directory.Exists( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot ) )
				return true;

			if ( !Directory.Exists( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathEnvironments ) )
				return true;

			var sVersion = Register.LoadOnCu( "Version" );

			if ( String.IsNullOrEmpty( sVersion ) ) {
				return true;
			}

			var sCurrentVersion = Assembly.GetAssembly( typeof( RhinoGoldRenderStudioPlugIn ) ).GetName( ).Version.ToString( );

			return Info.CompareVersions( sCurrentVersion.ToString( CultureInfo.InvariantCulture), sVersion ) > 0;
		}

		/// <summary>
		/// Copies only the top-level files of one folder into a new GUID-named temp folder and
		/// returns null on failure, including when any single file fails to copy.
		/// </summary>
		private static String CopyToTempFolder(String sDirectory) {
			if ( !Directory.Exists( sDirectory ) ) {
				return null;
			}

			var sPath = Path.GetTempPath( );
			String sCreatedFolder;

			// A fresh GUID name keeps the temp folders of different subfolders from colliding.
			sCreatedFolder = Path.Combine( sPath, Guid.NewGuid( ).ToString( ) );

			try {
				Directory.CreateDirectory( sCreatedFolder );
			}
			catch {
				return null;
			}

			var aFilesToMove = Directory.GetFiles( sDirectory );
			foreach ( var sFileToMove in aFilesToMove ) {
				try {
					var sFileName = Path.GetFileName( sFileToMove );
					if ( String.IsNullOrEmpty( sFileName ) )
						continue;
					var sNewPath = Path.Combine( sCreatedFolder, sFileName );
					File.Copy( sFileToMove, sNewPath );
				}
				catch {
					return null;
				}
			}

			return sCreatedFolder;
		}

		private static String GetAssemblyFolder() {
			return Path.GetDirectoryName( Assembly.GetExecutingAssembly( ).Location );
		}

		private static String GetInstallFolder() {
			var sRhinoGoldDotNetPath = GetAssemblyFolder( );
			if ( String.IsNullOrEmpty( sRhinoGoldDotNetPath ) || String.IsNullOrWhiteSpace( sRhinoGoldDotNetPath ) )
				return null;

			return Directory.GetParent( sRhinoGoldDotNetPath ).FullName;
		}
	}
}
