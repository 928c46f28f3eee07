/*
 * Gives the selected objects render materials: gem objects get the gemstone material and every
 * other object gets the metal material. Each material is looked up by name among the document's
 * render materials. If it is absent, its .rmtl file is loaded and added to the document. When that
 * file is not at the given path, it is first copied from the plug-in's materials folder into the
 * materials root. A material that cannot be found or loaded yields -1, and RunCommand then leaves
 * the object unchanged.
 */
extern alias RenderStudio;
using System;
using System.IO;
using System.Linq;
using RenderStudio::RhinoGoldRenderStudio;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;
using Rhino.Runtime;
using EvroTra.Objects;
using RGLocalization;

namespace RhinoGold.IXVANOR
{
	[System.Runtime.InteropServices.Guid("8523b591-c505-4e14-b9de-aa9fc221db95")]
	[CommandStyle(Style.ScriptRunner)]
	public class AsignMaterialsCurrentFile : Rhino.Commands.Command
	{
		static AsignMaterialsCurrentFile _instance;
		public AsignMaterialsCurrentFile()
		{
			_instance = this;
		}

		public static AsignMaterialsCurrentFile Instance
		{ get { return _instance; } }

		public override string EnglishName
		{ get { return "RGRMAssignMaterials"; } }

		public bool CopyMaterialFromResources(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return false;
			}

			// Turns the path into one relative to the materials root. For example,
			// "<root>material_maps\Gold.rmtl" becomes "Content\Gold.rmtl", while a bare
			// "IXVANOR_Metal.rmtl" stays as it is.
			path = path.Replace(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, string.Empty).Replace("material_maps", "Content");
			string name = System.IO.Path.GetFileName(path);
			var matPath = GetMaterialPath(name);

			if (string.IsNullOrEmpty(matPath))
			{
				return false;
			}

			string newName = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot + path;
			// Overwrites any existing file at the destination. The destination folder must already
			// exist, or File.Copy throws.
			File.Copy(matPath, newName, true);
			return true;
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// Runs this command by name with echo on before any assignment, so the loop below sees
			// the document state it leaves.
			RhinoApp.RunScript("AddMaterialsToRhinoFile", true);

			var objs = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray();
			foreach (var item in objs)
			{
				// Looked up per object. The first lookup may load and add the material, so later
				// lookups find it by name.
				var idxGem = GetMaterialIndex("IXVANOR_Gemstone.rmtl");
				var idxMetal = GetMaterialIndex("IXVANOR_Metal.rmtl");

				var rhObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(item.Id);
				if (rhObj != null)
				{
					
					// Only GemObject instances get the gemstone material; any other object type
					// falls through to the metal branch.
					if (rhObj is GemObject )
					{
						if (idxGem >= 0)
							Rhino.RhinoDoc.ActiveDoc.Objects.ModifyRenderMaterial(rhObj.Id, Rhino.RhinoDoc.ActiveDoc.RenderMaterials[idxGem]);
					}
					else if (idxMetal >= 0)
					{
						Rhino.RhinoDoc.ActiveDoc.Objects.ModifyRenderMaterial(rhObj.Id, Rhino.RhinoDoc.ActiveDoc.RenderMaterials[idxMetal]);
					}
				}
			}

			return Rhino.Commands.Result.Success;
		}

		private void AssignMaterial(Guid id)
		{
			int gemMaterialIdx = GetMaterialIndex("IXVANOR_Gemstone.rmtl");
			int mentalMaterialIdx = GetMaterialIndex("IXVANOR_Metal.rmtl");
			var rhObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id);
			if (rhObj == null)
				return;

			if (rhObj is GemObject)
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.ModifyRenderMaterial(rhObj.Id, Rhino.RhinoDoc.ActiveDoc.RenderMaterials[gemMaterialIdx]);
			}
			else
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.ModifyRenderMaterial(rhObj.Id, Rhino.RhinoDoc.ActiveDoc.RenderMaterials[mentalMaterialIdx]);
			}
		}

		/// <summary>
		/// Returns the position of the first render material whose name equals the file name
		/// without extension, e.g. "IXVANOR_Metal.rmtl" matches "IXVANOR_Metal". With no match the
		/// material is loaded, and -1 means it could not be.
		/// </summary>
		private int GetMaterialIndex(string matPath)
		{
			string materialName = Path.GetFileNameWithoutExtension(matPath);
			int index = 0;
			foreach (var material in Rhino.RhinoDoc.ActiveDoc.RenderMaterials)
			{
				// Exact, case-sensitive comparison of the render content name.
				if (((Rhino.Render.RenderContent)(material)).Name == materialName)
				{
					return index;
				}
				index++;
			}

			return LoadMaterialInRhino(matPath);
		}

		private int LoadMaterialInRhino(string matPath)
		{
			var path = Path.ChangeExtension(matPath, RhinoGoldRenderStudioPlugIn.MATERIAL_FILE_EXTENSION);

			// A bare file name is resolved against the process's current working directory.
			if (!File.Exists(path))
			{
				if (!CopyMaterialFromResources(path))
				{
					RhinoApp.WriteLine(Localize.sThereisaprobleminthematerialfile);
					return -1;
				}
				// Rebuilds the same destination that CopyMaterialFromResources wrote to, so the
				// load below reads the copied file.
				path = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot + path.Replace(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, string.Empty).Replace("material_maps", "Content");
			}

			var mat = Rhino.Render.RenderContent.LoadFromFile(path) as Rhino.Render.RenderMaterial;
			// Short-circuits, so adding is never attempted with a null material.
			var rc = mat != null && Rhino.Render.RenderContent.AddPersistentRenderContent(mat);
			if (mat == null || !rc)
			{
				return -1;
			}

			// Takes the newly added material to be the last entry in the document's render
			// material list.
			return (Rhino.RhinoDoc.ActiveDoc.RenderMaterials.Count - 1);
		}

		private string GetMaterialPath(string name)
		{
			// Searches the plug-in's "materials" folder and all its subfolders.
			string[] materials = Directory.GetFiles(Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPlugIn, "materials"), "*.rmtl", System.IO.SearchOption.AllDirectories);

			name = name.ToLower();
			foreach (var itemMat in materials)
			{
				var matName = Path.GetFileName(itemMat);

				if (string.IsNullOrEmpty(matName))
				{
					continue;
				}

				// Both names are lowercased, so the match ignores case. The first match in
				// enumeration order wins.
				matName = matName.ToLower();

				if (matName == name)
				{
					return itemMat;
				}
			}

			// An empty result makes CopyMaterialFromResources return false.
			return string.Empty;
		}
	}
}
