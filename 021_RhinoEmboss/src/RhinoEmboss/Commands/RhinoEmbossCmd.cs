using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoEmboss.Commands.Emboss;
using RhinoEmboss.Commands.Emboss.Selectors;
using RhinoEmboss.UI.Controls;
using Triangulation;
using Localization = LocalizationGlobal.Localization;
using Resources;

namespace RhinoEmboss.Commands
{
	/// <summary>
	/// Clay Emboss command
	/// </summary>
	[IxvanorCommandOptions(ClayType.IXVANOR, Keys.None, Keys.None)]
	[System.Runtime.InteropServices.Guid("DDE6BFAA-58CA-468D-9C9D-7546322049BA")]
	public class RhinoEmbossCmd : Command
	{
		/************************************************************************/
		/*                          Class fields                                */
		/************************************************************************/
	
		private static RhinoEmbossCmd _rhinoEmbossCmd;              // Saved pointer of RhinoEmbossCmd class
		/// <summary>
		/// This field is kept between runs so the same settings dialog is reused while the user
		/// picks a project, instead of opening a second copy.
		/// </summary>
		private ProjectSettingsDlg _projectSettings;            // Project settings dialog box (need to keep open while novice make selection from list of projects...)

		[DllImport("opengl32.dll", EntryPoint = "glGetString")]
		public static extern IntPtr GetString(int name);

		/************************************************************************/
		/*                             Constructor                              */
		/************************************************************************/
		public RhinoEmbossCmd()
		{
			// The static field holds the most recently constructed instance, and TheCommand
			// returns it.
			_rhinoEmbossCmd = this;
		}

		/************************************************************************/
		/* Public class properties                                              */
		/************************************************************************/
		/// <summary>
		/// Gets the only instance of the RhinoEmbossCmd command.
		/// </summary>
		public static RhinoEmbossCmd TheCommand
		{
			get { return _rhinoEmbossCmd; }
		}

		/// <summary>
		/// Command name (English)
		/// </summary>
		public override string EnglishName
		{
			get { return Localization.Common._ClayEmboss; }
		}

		/// <summary>
		/// Command name (local language)
		/// </summary>
		public override string LocalName
		{
			get { return Localization.Localize._ClayEmboss; }
		}

		/// <summary>
		/// Executes of clay emboss command
		/// </summary>
		/// <param name="doc">Current Rhino document</param>
		/// <param name="mode">RunMode mode</param>
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// License check
			if (SessionState.Instance.Manager == null || !SessionState.Instance.Manager.Check())
			{
				return Result.Failure;
			}

			// Check Rhino Bitness
			if (IntPtr.Size == 4)
			{
				DialogResult result =
					MessageBox.Show(Localization.Localize.sRhinoEmbossRunsOnlyOnRhinoceros64bit,
						Localization.Localize.sRhinoEmboss,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return Result.Failure;
			}

			/****** Open UserControl - Main UserControl for small disk *******/
			// Only one UserControl can be opened for every Rhino.
			// Check if already open and if it is the same that we need
			RhinoEmbossControl rc =
				RhinoEmbossControl.GetCurrentControl();

			if (rc != null)
			{
				RhinoEmbossUserControl cont = null;
				if (rc.Controls.Count > 0)
				{
					cont = (RhinoEmbossUserControl)rc.Controls[0];
				}

				if (cont != null)
				{
					// When the main control is already in the panel, the command refuses to run
					// again. Any other control found there is replaced later by
					// OpenProjectEmbossDlg.
					if (cont.GetType() == typeof(RhinoEmbossMainUserControl))
					{
						return Result.Failure;
					}
				}
			}
			// Control is open and is same,
			// or control is not open


			RhinoObject obj = null;
			// Only a single selected object is taken as the project. With zero or several
			// selected, the code falls through to scanning the whole document instead.
			List<RhinoObject> objSel =
				new List<RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
			bool objSelOk = false;
			if (objSel.Count == 1)
			{
				if (objSel[0].ObjectType == ObjectType.Mesh ||
					objSel[0].ObjectType == ObjectType.Brep)
				{
					RhinoObject rObj = objSel[0];
					if (rObj != null)
					{
						GeometryBase geom = rObj.Geometry;
						if (geom != null)
						{
							if (geom.UserDictionary.ContainsKey(
								StringResolver.GetString(16873)))
							{
								obj = rObj;
								objSelOk = true;
							}
						}
					}
				}
			}

			// The scan includes hidden objects, so a stored project is found even when its mesh or
			// solid is hidden. Any match opens the project selector instead of the panel directly.
			if (!objSelOk)
			{
				ObjectEnumeratorSettings enumSettings =
					new ObjectEnumeratorSettings();
				enumSettings.HiddenObjects = true;
				enumSettings.ObjectTypeFilter = ObjectType.Brep | ObjectType.Mesh;
				var l1 = new List<RhinoObject>(doc.Objects.GetObjectList(enumSettings));
				var l2 = l1.Where(p => p.ObjectType == ObjectType.Mesh || p.ObjectType == ObjectType.Brep);
				var l3 = l2.Where(p => p.Geometry.UserDictionary != null);
				var objs = l3.Where(p => p.Geometry.UserDictionary.ContainsKey(StringResolver.GetString(16873))).ToList();

				if (objs.Any())
				{
					// A second run while the selector is already open returns without opening
					// another one.
					if (ProjectSelectorThrower.IsOpen)
					{
						return Result.Failure;
					}

					bool keepSelectorOpen;
					RhinoObject rObj = ProjectSelectorThrower.OpenSelector(objs, out keepSelectorOpen);
					// When keepSelectorOpen is false the user dismissed the selector, so the
					// command reports Cancel rather than Failure.
					if (!keepSelectorOpen)
					{
						return Result.Cancel;
					}

					// A null object with the selector still open means no project was picked.
					// Project settings are shown so the user can open or create one.
					if (rObj == null)
					{
						/* If there aren't projects, let the user select a project from the
						 * list and press the Open or New Project buttons
						 */
						OpenProjectSettingsDlg();
						return Result.Success;
					}

					OpenProjectEmbossDlg(rObj);
					return Result.Success;
				}

				RhinoEmbossControl rControl = RhinoEmbossControl.GetCurrentControl();
				if (rControl == null)
				{
					OpenProjectSettingsDlg();
					return Result.Success;
				}

				RhinoEmbossUserControl rextControl = null;
				if (rControl.Controls.Count > 0)
					rextControl = (RhinoEmbossUserControl)(rControl.Controls[0]);

				// Settings are shown only when the side panel does not already hold the main
				// control. A closed form is disposed, so it is replaced before Show; calling Show
				// on a disposed form would throw.
				if (rextControl == null || rextControl.GetType() != typeof(RhinoEmbossMainUserControl))
				{
					if (_projectSettings != null && _projectSettings.IsDisposed)
						_projectSettings = null;
					if (_projectSettings == null)
						_projectSettings = new ProjectSettingsDlg(false);
					if (!_projectSettings.Visible)
						_projectSettings.Show(RhinoApp.MainWindow());
				}
			}
			else
			{
				OpenProjectEmbossDlg(obj);
				return Result.Success;
			}

			return Result.Success;
		}

		/// <summary>
		/// This keeps a single settings form: it is recreated when null or disposed, and Show is
		/// called only when it is hidden.
		/// </summary>
		private void OpenProjectSettingsDlg()
		{
			if (_projectSettings == null)
				_projectSettings = new ProjectSettingsDlg(false);

			if (_projectSettings.IsDisposed)
				_projectSettings = new ProjectSettingsDlg(false);

			// show project settings and ask for projects directory
			if (!_projectSettings.Visible)
				_projectSettings.Show(RhinoApp.MainWindow());

			if (_projectSettings != null && _projectSettings.IsDisposed)
				_projectSettings = null;
			if (_projectSettings == null)
				_projectSettings = new ProjectSettingsDlg(false);
			if (!_projectSettings.Visible)
				_projectSettings.Show(RhinoApp.MainWindow());
		}

		private void OpenProjectEmbossDlg(RhinoObject obj)
		{
			// The panel must be opened first so GetCurrentControl can find the hosting control. If
			// it is still null, nothing is shown.
			SessionState.OpenControlPanel();

			RhinoEmbossControl rc =
				RhinoEmbossControl.GetCurrentControl();

			if (rc == null)
			{
				return;
			}

			RhinoEmbossUserControl cont = null;
			if (rc.Controls.Count > 0)
			{
				cont = (RhinoEmbossUserControl)rc.Controls[0];
			}

			// » if here, then don't exist real Main User control, but possibly another
			if (cont == null || (cont != null && cont.GetType() != typeof(RhinoEmbossMainUserControl)))
			{
				// if not are right, kill another user control if there is, and add right!
				if (cont != null)
					cont.KillControl(true);

				// Add a new Main User Control
				RhinoEmbossMainUserControl ruc =
					new RhinoEmbossMainUserControl(obj);
				// Width and height are copied from the host as well as docking to fill it, so the
				// control starts at the panel's size.
				ruc.Dock = DockStyle.Fill;
				ruc.Height = rc.Height;
				ruc.Width = rc.Width;
				rc.Controls.Add(ruc);
			}
		}

	}
}
