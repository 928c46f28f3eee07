using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjetForRhinoGold;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoMesh = Rhino.Geometry.Mesh;

namespace Syrevex.Print.Headless
{
    /// <summary>
    /// The ProJet 1200 as the plug-in's commands use it: the printer connection, the build platform
    /// (input meshes, supports and rafts) and the printer's jobs, each run as a modifier of the print
    /// SDK. The conduit draws the platform and the meshes to be built.
    /// </summary>
    public class Projet1200
    {
        public DataObjectArray InputMeshes = new DataObjectArray();
        public DataObjectArray SupportMeshes = new DataObjectArray();
        public DataObjectArray RaftMeshes = new DataObjectArray();
        public DataObjectArray SupportNativeData = new DataObjectArray();
        public DataObjectArray TempSupports = new DataObjectArray();
        public DataObjectArray TempRafts = new DataObjectArray();
        public DataObjectArray TempNativeData = new DataObjectArray();

        private static bool sdkInitialized;
        private string jobID;

        public ProjetConduit ProjetRhinoConduit { get; } = new ProjetConduit();
        public Printer CurrentPrinter { get; private set; }
        /// <summary>The build file (.npb) that PrintToFile writes and PrintFromFile sends.</summary>
        public string BuildFilePath { get; set; }

        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Company { get; set; }

        /// <summary>
        /// Connects to a virtual ProJet 1200 (no machine attached); false when the SDK refuses it.
        /// </summary>
        public bool InitializeOfflineProjetConnection()
        {
            try
            {
                if (!sdkInitialized)
                {
                    GeoPrint.Initialize();
                    sdkInitialized = true;
                }
                var printer = new Printer { ModelName = "ProJet 1200", DeviceName = "ProJet 1200", Virtual = true };
                var connect = new ConnectPrinter(printer);
                connect.run();
                if ((GPEnum.ErrorCode)connect.ErrorCode != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                {
                    RhinoApp.WriteLine("Cannot connect to ProJet: " + (GPEnum.ErrorCode)connect.ErrorCode);
                    return false;
                }
                CurrentPrinter = printer;
                return true;
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine("Cannot connect to ProJet: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A mesh of the object: meshes and extrusions by their render meshes, breps capped (when
        /// capPlanar) and meshed with mp; a small one-face sphere as an accuracy by accuracy sphere.
        /// Empty when the object gives no mesh.
        /// </summary>
        public RhinoMesh CreateRhinoMesh(RhinoObject obj, bool capPlanar, MeshingParameters mp, int accuracy, bool checkForSphere)
        {
            var result = new RhinoMesh();
            if (obj == null)
                return result;
            if (obj.Geometry is RhinoMesh mesh)
            {
                result.Append(mesh);
            }
            else if (obj.Geometry is Brep brep)
            {
                if (checkForSphere && brep.Faces.Count == 1 && brep.Faces[0].TryGetSphere(out Sphere sphere) && sphere.Radius > 0.01 && sphere.Radius <= 1.0)
                    return RhinoMesh.CreateFromSphere(sphere, accuracy, accuracy);
                Brep capped = capPlanar ? brep.CapPlanarHoles(0.001) : null;
                foreach (var m in RhinoMesh.CreateFromBrep(capped ?? brep, mp) ?? new RhinoMesh[0])
                    result.Append(m);
            }
            else if (obj.CreateMeshes(MeshType.Render, mp, true) > 0)
            {
                foreach (var m in obj.GetMeshes(MeshType.Render))
                    result.Append(m);
            }
            result.Faces.ConvertQuadsToTriangles();
            return result;
        }

        /// <summary>Adds the mesh to the platform's input meshes as a print mesh.</summary>
        public void AddRhinoMesh(RhinoMesh mesh)
        {
            InputMeshes.Add(ToPrintMesh(mesh));
        }

        /// <summary>
        /// Places the meshes on the build platform; meshes that cannot be placed are taken out of the
        /// array.
        /// </summary>
        public void AutoPlace(DataObjectArray meshes)
        {
            var place = new AutoPlace(CurrentPrinter) { Meshes = meshes };
            place.run();
            if ((GPEnum.ErrorCode)place.ErrorCode != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                RhinoApp.WriteLine("Auto place: " + (GPEnum.ErrorCode)place.ErrorCode);
        }

        /// <summary>The print meshes of the array as host meshes, for drawing.</summary>
        public IEnumerable<RhinoMesh> GetBuildMeshes(DataObjectArray meshes)
        {
            var result = new List<RhinoMesh>();
            foreach (DataObject item in meshes)
            {
                if (item is Mesh printMesh)
                    result.Add(ToRhinoMesh(printMesh));
            }
            return result;
        }

        /// <summary>Shows the printer's build volume (its platform and frame) in the conduit.</summary>
        public void DisplayBuildExtents()
        {
            var extents = new GetPrinterExtents(CurrentPrinter);
            extents.run();
            Vector3D size = extents.Extents;
            if (size == null)
            {
                RhinoApp.WriteLine("Build extents: " + (GPEnum.ErrorCode)extents.ErrorCode);
                return;
            }
            var box = new BoundingBox(0, 0, 0, size.x(), size.y(), size.z());
            ProjetRhinoConduit.PlatformBoundingBox = box;
            ProjetRhinoConduit.FramePoints = box.GetCorners();
            var platform = new RhinoMesh();
            platform.Vertices.Add(0, 0, 0);
            platform.Vertices.Add(size.x(), 0, 0);
            platform.Vertices.Add(size.x(), size.y(), 0);
            platform.Vertices.Add(0, size.y(), 0);
            platform.Faces.AddFace(0, 1, 2, 3);
            ProjetRhinoConduit.BuildPlatformMesh = platform;
            ProjetRhinoConduit.Enabled = true;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>Reads the cartridge; info tells each cartridge's material and what is left.</summary>
        public GPEnum.ErrorCode GetCartridgeInfo(out string info)
        {
            var get = new GetCartridgeInfo(CurrentPrinter);
            get.run();
            var lines = new List<string>();
            CartridgeInfo cartridges = get.getInfo();
            if (cartridges != null)
            {
                for (uint i = 0; i < cartridges.sizeOfCartridgeHeadInfo(); i++)
                {
                    CartridgeHeadInfo head = cartridges.getCartridgeHeadInfoAt(i);
                    lines.Add(head.getMaterial() + " " + head.getPercentRemaining() + "% remaining");
                }
            }
            info = string.Join(Environment.NewLine, lines);
            return (GPEnum.ErrorCode)get.ErrorCode;
        }

        public GPEnum.ErrorCode GetCartridgeInfo()
        {
            string info;
            GPEnum.ErrorCode ec = GetCartridgeInfo(out info);
            RhinoApp.WriteLine(ec == GPEnum.ErrorCode.NO_ERROR_OCCURRED ? info : "Cartridge: " + ec);
            return ec;
        }

        /// <summary>Generates the supports, rafts and their native data for the model meshes.</summary>
        public GPEnum.ErrorCode GenerateSupport(DataObjectArray models, out DataObjectArray supports, out DataObjectArray rafts, out DataObjectArray nativeData)
        {
            var generate = new GenerateSupport(CurrentPrinter) { ModelMeshArray = models };
            generate.run();
            // The results belong to the job; the platform keeps arrays of its own.
            supports = BuildArray(generate.SupportMeshArray ?? new DataObjectArray());
            rafts = BuildArray(generate.RaftMeshArray ?? new DataObjectArray());
            nativeData = BuildArray(generate.SupportNativeDataArray ?? new DataObjectArray());
            return (GPEnum.ErrorCode)generate.ErrorCode;
        }

        /// <summary>Sends the platform's models and supports to the printer as a new job.</summary>
        public GPEnum.ErrorCode StartBuild()
        {
            var send = new SendBuildJob(CurrentPrinter) { Meshes = BuildArray(), JobName = "ProjetForRhinoGold" };
            GPEnum.ErrorCode ec = Report("Start build", send);
            jobID = send.JobID;
            return ec;
        }

        public GPEnum.ErrorCode PauseBuildJob()
        {
            return Report("Pause", new PauseBuild(CurrentPrinter) { JobID = jobID });
        }

        public GPEnum.ErrorCode ResumeBuildJob()
        {
            return Report("Resume", new ResumeBuild(CurrentPrinter) { JobID = jobID });
        }

        public GPEnum.ErrorCode AbortBuildJob()
        {
            return Report("Abort", new AbortBuild(CurrentPrinter) { JobID = jobID });
        }

        public GPEnum.ErrorCode MovePlatformUp()
        {
            return Report("Platform up", new MovePlatformUp(CurrentPrinter));
        }

        public GPEnum.ErrorCode MovePlatformDown()
        {
            return Report("Platform down", new MovePlatformDown(CurrentPrinter));
        }

        public GPEnum.ErrorCode StartPostCure()
        {
            return Report("Post cure on", new StartPostCure(CurrentPrinter));
        }

        public GPEnum.ErrorCode StopPostCure()
        {
            return Report("Post cure off", new StopPostCure(CurrentPrinter));
        }

        /// <summary>Writes the platform's job to the build file at BuildFilePath.</summary>
        public GPEnum.ErrorCode PrintToFile()
        {
            var generate = new GenerateBuildFile(CurrentPrinter)
            {
                ModelMeshArray = InputMeshes,
                SupportMeshArray = BuildArray(SupportMeshes, RaftMeshes),
                BuildFilePath = BuildFilePath ?? string.Empty
            };
            generate.run();
            return (GPEnum.ErrorCode)generate.ErrorCode;
        }

        /// <summary>Sends the build file at BuildFilePath to the printer as a new job.</summary>
        public GPEnum.ErrorCode PrintFromFile()
        {
            var send = new SendBuildJob(CurrentPrinter) { Buildfilepath = BuildFilePath ?? string.Empty };
            send.run();
            jobID = send.JobID;
            return (GPEnum.ErrorCode)send.ErrorCode;
        }

        /// <summary>Asks the printer for its status; the state is then read by GetDeviceState.</summary>
        public GPEnum.ErrorCode GetDeviceStatus()
        {
            var status = new GetPrinterStatus(CurrentPrinter);
            status.run();
            return (GPEnum.ErrorCode)status.ErrorCode;
        }

        public GPEnum.DeviceState GetDeviceState()
        {
            var status = new GetBuildStatusInfo(CurrentPrinter);
            status.run();
            BuildStatusInfo info = status.getInfo();
            return info == null ? GPEnum.DeviceState.DEVICE_STATE_OFFLINE : info.getDeviceState();
        }

        public int GetPercentComplete()
        {
            var status = new GetBuildStatusInfo(CurrentPrinter);
            status.run();
            BuildStatusInfo info = status.getInfo();
            return info == null ? 0 : info.getPercentComplete();
        }

        public string GetFirmwareVersion(Printer printer, bool writeToCommandLine)
        {
            var get = new GetFirmwareFileVersion(printer);
            get.run();
            string version = get.FirmwareFileVersion;
            if (writeToCommandLine)
                RhinoApp.WriteLine("Firmware version: " + version);
            return version;
        }

        /// <summary>The names of the materials the SDK knows for the printer.</summary>
        public List<string> GetMaterialList(Printer printer)
        {
            var names = new List<string>();
            foreach (GPEnum.MaterialModelID id in Enum.GetValues(typeof(GPEnum.MaterialModelID)))
            {
                var get = new GetMaterialName { MatID = (int)id };
                get.run();
                if (!string.IsNullOrEmpty(get.Name) && !names.Contains(get.Name))
                    names.Add(get.Name);
            }
            return names;
        }

        /// <summary>Registers the printer for the user in Email, FirstName, ... Company.</summary>
        public GPEnum.ErrorCode Activate()
        {
            var activate = new ActivatePrinter(CurrentPrinter)
            {
                SerialNumber = string.Join(";", Email, FirstName, LastName, Phone, Address1, Company)
            };
            return Report("Activate", activate);
        }

        /// <summary>Reads the mesh of a mesh file (STL); null when the file gives none.</summary>
        public Mesh ReadFile(string fileName)
        {
            var read = new ReadFile { Filename = fileName };
            read.run();
            return read.Msh;
        }

        /// <summary>
        /// Writes the mesh as an STL file named name (binary or ASCII); when askForPath, a save dialog
        /// asks where. False when cancelled or not written.
        /// </summary>
        public bool ExportStlFile(RhinoMesh mesh, string name, bool binary, bool askForPath)
        {
            string path = name + ".stl";
            if (askForPath)
            {
                using (var dlg = new SaveFileDialog { DefaultExt = "stl", FileName = path, Filter = "STL files (*.stl)|*.stl", OverwritePrompt = true })
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return false;
                    path = dlg.FileName;
                }
            }
            var options = new FileSaveOptions();
            options["binary"] = binary;
            var write = new WriteFile { Filename = path, Msh = ToPrintMesh(mesh), Options = options };
            write.run();
            return System.IO.File.Exists(path);
        }

        /// <summary>Runs a printer job and writes its error code when it failed.</summary>
        private static GPEnum.ErrorCode Report(string job, PrinterModify modifier)
        {
            modifier.run();
            var ec = (GPEnum.ErrorCode)modifier.ErrorCode;
            if (ec != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                RhinoApp.WriteLine(job + ": " + ec);
            return ec;
        }

        private DataObjectArray BuildArray(params DataObjectArray[] parts)
        {
            if (parts.Length == 0)
                parts = new[] { InputMeshes, SupportMeshes, RaftMeshes };
            var all = new DataObjectArray();
            foreach (var part in parts)
                foreach (DataObject item in part)
                    all.Add(item);
            return all;
        }

        private static Mesh ToPrintMesh(RhinoMesh mesh)
        {
            var printMesh = new Mesh();
            var create = new CreateMesh(printMesh);
            foreach (Point3f v in mesh.Vertices)
                create.addPoint(new Vector3D(v.X, v.Y, v.Z));
            foreach (MeshFace f in mesh.Faces)
            {
                create.addTriangle(f.A, f.B, f.C);
                if (f.IsQuad)
                    create.addTriangle(f.A, f.C, f.D);
            }
            create.run();
            return printMesh;
        }

        private static RhinoMesh ToRhinoMesh(Mesh printMesh)
        {
            var mesh = new RhinoMesh();
            for (int v = 0; v < printMesh.NumPoints; v++)
            {
                Vector3D p = printMesh.getCoordinate(v);
                mesh.Vertices.Add(p.x(), p.y(), p.z());
            }
            for (int f = 0; f < printMesh.MaxTriangle; f++)
            {
                if (printMesh.isValidTriangle(f))
                    mesh.Faces.AddFace(printMesh.getVertexIndex(f, 0, 0), printMesh.getVertexIndex(f, 0, 1), printMesh.getVertexIndex(f, 0, 2));
            }
            mesh.Normals.ComputeNormals();
            return mesh;
        }
    }
}
