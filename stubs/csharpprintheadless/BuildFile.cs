// Stand-in for the build jobs of the native print SDK: GenerateBuildFile writes the job (models, supports and rafts)
// to a build file, and SendBuildJob starts a job on the printer from meshes or from such a file. The stand-in's build
// file holds the job's triangles as a binary STL body.
using System;
using System.IO;
using System.Linq;

namespace csharpprintheadless
{
    public static class BuildFile
    {
        public static IntPtr CSharp_GenerateBuildFileUpcast(IntPtr self) => self;
        public static void CSharp_delete_GenerateBuildFile(IntPtr self) => Heap.Release(self);
        public static void CSharp_GenerateBuildFile_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GenerateBuildFile__SWIG_1(IntPtr printer) => new Modifier("GenerateBuildFile", printer, m =>
        {
            string path = m.Get("buildFilePath", "");
            var meshes = Meshes(m, "modelMeshArray").Concat(Meshes(m, "supportMeshArray")).ToArray();
            if (path.Length == 0)
                m.Error = ErrorCode.BUILD_FILE_NAME_IS_EMPTY;
            else if (meshes.Length == 0)
                m.Error = ErrorCode.FAILED_TO_CREATE_BUILD_FILE;
            else
            {
                try
                {
                    StlFile.Write(path, meshes, true, "build file " + m.Get("jobName", Path.GetFileNameWithoutExtension(path)));
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    m.Error = ErrorCode.FAILED_TO_CREATE_BUILD_FILE;
                }
            }
        }).Handle;

        public static IntPtr CSharp_SendBuildJobUpcast(IntPtr self) => self;
        public static void CSharp_delete_SendBuildJob(IntPtr self) => Heap.Release(self);
        public static void CSharp_SendBuildJob_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_SendBuildJob__SWIG_1(IntPtr printer) => new Modifier("SendBuildJob", printer, m =>
        {
            Printer p = m.ConnectedPrinter();
            if (p == null)
                return;
            string path = m.Get("buildfilepath", "");
            MeshData[] meshes;
            if (path.Length > 0)
            {
                if (!File.Exists(path))
                {
                    m.Error = ErrorCode.FAILED_TO_LOAD_BUILD;
                    return;
                }
                meshes = new[] { StlFile.Read(path) };
            }
            else
                meshes = Meshes(m, "meshes");
            m.Error = p.StartJob(meshes.Where(mesh => mesh.Triangles.Count > 0).ToArray());
            if (m.Error == ErrorCode.NO_ERROR_OCCURRED)
                m.Set("jobID", "string", p.JobID);
        }).Handle;

        static MeshData[] Meshes(Modifier m, string array) =>
            m.GetObject<ObjectArray>(array)?.Items.Select(Heap.Find<MeshData>).Where(mesh => mesh != null).ToArray() ?? new MeshData[0];
    }
}
