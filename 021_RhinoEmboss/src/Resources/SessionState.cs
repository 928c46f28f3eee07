/*
 * Process-wide holder of folder paths, libraries and display materials, reached through a lazily
 * created Instance. The first read of Instance constructs the object, which creates an
 * OpenGLMaterial. It then runs InitializePaths, which loads kernel settings and builds user and
 * shared folder paths under the roaming application-data folder. InitializePaths also creates new
 * brush, texture and stamp library objects and applies default materials. Most members are plain
 * get/set properties without checks, so other code may replace them at any time.
 */
using System;
using System.IO;
using System.Drawing;
using Rhino.Display;
using Rhino;
using Rhino.UI;
using RhinoEmboss.UI.Controls;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Libraries;
using RhinoEmboss.Kernel.OpenGL;

namespace Resources
{
    /// <summary>
    /// Global values:
    /// 
    ///     Project application settings.
    ///     Shared brush, textures, and stamps library
    /// </summary>
    internal class SessionState
    {
        /// <summary>
        /// The four public Shared* fields are set by InitializePaths, alongside the matching
        /// per-user folders.
        /// </summary>
        public string SharedFolder;
        public string SharedProfilesFolder;
        public string SharedTexturesFolder;
        public string SharedStampsFolder;
        /// <summary>
        /// Read by WriteLog for each log line; nothing here assigns it.
        /// </summary>
        internal Version Version;

        // Project data members
        private static SessionState instance;
        private EmbossProject project;
        private BrushLibrary brushLibrary;
        private TexturesLibrary texturesLibrary;
        private StampLibrary stampLibrary;
        private string profilesFolder;
        private string libraryFolder;
        private string materialsFolder;
        private string stampsFolder;
        private string texturesFolder;
        private string userFolder;
        private string logFilePath;
        private Color meshWireColor;
        private OpenGLMaterial openGLMaterial;
        private DisplayMaterial renderedMaterial;
        private DisplayMaterial shadedMaterial;
        private SettingsLoader manager;

        /// <summary>
        /// Hidden default constructor
        /// </summary>
        internal SessionState()
        {
            // The OpenGL material exists before InitializePaths runs.
            OpenGLMaterial = new OpenGLMaterial();
        }

        // Properties
        internal static SessionState Instance
        {
            get
            {
                // instance is assigned before InitializePaths runs. Code reached from
                // InitializePaths that reads Instance, as ApplyDefaultMaterials does, therefore
                // gets this same object rather than recursing.
                if (instance == null)
                {
                    instance = new SessionState();
                    instance.InitializePaths();
                }

                return instance;
            }
        }

        internal EmbossProject Project
        {
            get { return project; }
            set { project = value; }
        }

        internal BrushLibrary BrushLibrary
        {
            get { return brushLibrary; }
            set { brushLibrary = value; }
        }

        internal TexturesLibrary TextureLibrary
        {
            get { return texturesLibrary; }

            set { texturesLibrary = value; }
        }

        internal StampLibrary StampsLibrary
        {
            get { return stampLibrary; }

            set { stampLibrary = value; }
        }

        internal string ProfilesFolder
        {
            get { return profilesFolder; }

            set { profilesFolder = value; }
        }

        internal string LibraryFolder
        {
            get { return libraryFolder; }

            set { libraryFolder = value; }
        }

        internal string MaterialsFolder
        {
            get { return materialsFolder; }

            set { materialsFolder = value; }
        }

        internal string StampsFolder
        {
            get { return stampsFolder; }

            set { stampsFolder = value; }
        }

        internal string TexturesFolder
        {
            get { return texturesFolder; }

            set { texturesFolder = value; }
        }

        internal string UserFolder
        {
            get { return userFolder; }

            set { userFolder = value; }
        }

        // Log File path
        internal string LogFilePath
        {
            get { return logFilePath; }

            set { logFilePath = value; }
        }

        internal Color MeshWireColor
        {
            get { return meshWireColor; }
            set { meshWireColor = value; }
        }

        internal OpenGLMaterial OpenGLMaterial
        {
            get { return openGLMaterial; }

            set { openGLMaterial = value; }
        }

        internal DisplayMaterial RenderedMaterial
        {
            get { return renderedMaterial; }

            set { renderedMaterial = value; }
        }

        internal DisplayMaterial ShadedMaterial
        {
            get { return shadedMaterial; }

            set { shadedMaterial = value; }
        }

        internal SettingsLoader Manager
        {
            get { return manager; }

            set { manager = value; }
        }

        // Functions
        internal static void OpenControlPanel()
        {
            
            // The panel is opened by this resolved id, while the visibility check below uses
            // RhinoEmbossControl.Id.
            Guid EmbossControlId = new Guid(StringResolver.GetString(159));
            if (!Panels.IsPanelVisible(RhinoEmbossControl.Id))
            {   // make sure panel is visible before calling OpenPanel to bring it to focus.
                Guid grasshopper_panel_id = new Guid(907067267, 1149, 20351, new byte[] { 147, 253, 22, 62, 163, 5, 180, 147 });
                // Docks the emboss panel as a sibling of the panel with the fixed id above.
                Panels.OpenPanelAsSibling(RhinoEmbossControl.Id, grasshopper_panel_id);
            }
            Panels.OpenPanel(EmbossControlId);
        }

        internal void ApplyDefaultMaterials()
        {
            // An alpha of 230 out of 255 leaves the wires slightly see-through.
            MeshWireColor = Color.FromArgb(230, 255, 155, 0);	// orange wires over mesh

            Color AmbientGray = Color.FromArgb(192, 192, 192);
            Color BackgroundBlueTint = Color.FromArgb(132, 162, 198);


            // Shaded
            if (Instance.ShadedMaterial == null) { Instance.ShadedMaterial = new DisplayMaterial(); }

            // Writes go to Instance rather than this. For the singleton these are the same object.
            Instance.ShadedMaterial.Ambient = AmbientGray;
            Instance.ShadedMaterial.Diffuse = Color.FromArgb(106, 106, 106);
            Instance.ShadedMaterial.Specular = Color.FromArgb(70, 70, 70);
            Instance.ShadedMaterial.Emission = Color.FromArgb(84, 83, 54);
            Instance.ShadedMaterial.Shine = .5;

            // Back faces get the blue tint, so the underside of a mesh shows in a different colour
            // from the front.
            Instance.ShadedMaterial.IsTwoSided = true;
            Instance.ShadedMaterial.BackAmbient = BackgroundBlueTint;
            Instance.ShadedMaterial.BackDiffuse = BackgroundBlueTint;
            Instance.ShadedMaterial.BackEmission = BackgroundBlueTint;

            // Rendered
            if (Instance.RenderedMaterial == null) { Instance.RenderedMaterial = new DisplayMaterial(); }
            // A new material is created on every call, so any earlier settings on RenderedMaterial
            // are not kept.
            Instance.RenderedMaterial = new DisplayMaterial(); // shiny chrome
            // White in every channel, with a shine of 0.5.
            RenderedMaterial.Ambient = Color.White;
            RenderedMaterial.Diffuse = Color.White;
            RenderedMaterial.Specular = Color.White;
            RenderedMaterial.Emission = Color.White;
            RenderedMaterial.Shine = 0.5;           
        }

        internal void WriteLog(string text)
        {
            // The resolved format receives the current time, Version and the text, and a newline
            // is appended so each call adds one line.
            string message = string.Format(StringResolver.GetString(232) + Environment.NewLine,
              DateTime.Now,
              Instance.Version,
              text);

            // Nothing is written when no path is set. Below, text is only appended to an existing
            // file, so the log file is never created here. Errors from AppendAllText reach the
            // caller.
            if (Instance.LogFilePath != null)
            {
                if (System.IO.File.Exists(Instance.LogFilePath)) { System.IO.File.AppendAllText(Instance.LogFilePath, message); }
            }                
        }

        protected void InitializePaths()
        {
            // Kernel settings load first, before any paths or libraries are set.
            RhinoEmboss.Kernel.Settings.LoadValues();

            // User and shared roots are both under the roaming application-data folder, each in
            // its own subfolder.
            UserFolder = System.IO.Path.Combine(
              Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
              StringResolver.GetString(297)
              );

            SharedFolder = System.IO.Path.Combine(
              Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
              StringResolver.GetString(380)
              );

            // The same subfolder name is joined under both the user and shared roots, giving
            // paired per-user and shared folders for profiles, textures and stamps.
            ProfilesFolder = System.IO.Path.Combine(UserFolder, StringResolver.GetString(453));
            SharedProfilesFolder = System.IO.Path.Combine(SharedFolder, StringResolver.GetString(453));
            TexturesFolder = System.IO.Path.Combine(UserFolder, StringResolver.GetString(470));
            SharedTexturesFolder = System.IO.Path.Combine(SharedFolder, StringResolver.GetString(470));
            StampsFolder = System.IO.Path.Combine(UserFolder, StringResolver.GetString(487));
            SharedStampsFolder = System.IO.Path.Combine(SharedFolder, StringResolver.GetString(487));

            // The log file lives in the user folder, so WriteLog can only write once something
            // else has created it there.
            LogFilePath = System.IO.Path.Combine(UserFolder, StringResolver.GetString(500));

            // Fresh library objects replace any existing ones whenever this runs.
            BrushLibrary = new BrushLibrary();
            TextureLibrary = new TexturesLibrary();
            StampsLibrary = new StampLibrary();

            // Materials are applied last. This works only because Instance is already assigned
            // when this runs.
            ApplyDefaultMaterials();
        }
    }
}
