// Stand-in for the printer behind the native print SDK: a virtual ProJet 1200 (no machine is attached to this
// computer, so only a printer marked "virtual" connects). It keeps the device's state: the job it prints (its
// progress follows the clock at the machine's build speed), the platform position and the post-cure lamp.
using System;
using System.Linq;

namespace csharpprintheadless
{
    public class Printer : NativeObject
    {
        // DeviceState numbers of the wrapper's GPEnum.DeviceState.
        public const int Offline = 0, Idle = 1, Printing = 8, Paused = 9, PrintComplete = 16;
        /// <summary>Build speed, millimetres of height per hour.</summary>
        const double BuildSpeed = 14.0;
        const string Firmware = "1.0 (virtual printer)";
        static int jobs;

        DateTime started;
        double elapsedBeforePause;

        public Printer() : base("geoapi.gpcore.Printer") { }

        public bool Connected { get; private set; }
        public string JobID { get; private set; } = string.Empty;
        public double JobSeconds { get; private set; }
        public bool PlatformUp { get; private set; } = true;
        public bool Curing { get; private set; }
        int state = Offline;

        public bool Virtual => Get("virtual", false);

        /// <summary>The device state now: a printing job whose time is up is complete.</summary>
        public int State
        {
            get
            {
                if (state == Printing && Elapsed() >= JobSeconds)
                    state = PrintComplete;
                return state;
            }
        }

        public int PercentComplete => JobSeconds <= 0 ? 0 : (int)Math.Min(100, 100 * Elapsed() / JobSeconds);

        bool Busy => State == Printing || State == Paused;

        double Elapsed() => elapsedBeforePause + (state == Printing ? (DateTime.UtcNow - started).TotalSeconds : 0);

        /// <summary>Starts a job that builds the meshes; the printer must be idle and the platform down.</summary>
        public ErrorCode StartJob(MeshData[] meshes)
        {
            if (Busy)
                return ErrorCode.DEVICE_IS_BUSY;
            if (meshes.Length == 0)
                return ErrorCode.FAILED_TO_LOAD_BUILD;
            double height = meshes.Max(m => m.Bounds()[1][2]);
            JobID = "job" + ++jobs;
            JobSeconds = height / BuildSpeed * 3600;
            elapsedBeforePause = 0;
            started = DateTime.UtcNow;
            PlatformUp = false;
            state = Printing;
            return ErrorCode.NO_ERROR_OCCURRED;
        }

        static IntPtr Job(string name, IntPtr printer, Action<Modifier, Printer> work) =>
            new Modifier(name, printer, m => { var p = m.ConnectedPrinter(); if (p != null) work(m, p); }).Handle;

        public static IntPtr CSharp_PrinterUpcast(IntPtr self) => self;
        public static IntPtr CSharp_new_Printer__SWIG_0() => new Printer().Handle;
        public static void CSharp_delete_Printer(IntPtr self) => Heap.Release(self);
        public static string CSharp_Printer_typeString(IntPtr self) => Heap.Get<Printer>(self).TypeName;
        public static bool CSharp_Printer_isConnected(IntPtr self) => Heap.Get<Printer>(self).Connected;

        // ConnectPrinter: only a virtual printer is found.
        public static IntPtr CSharp_ConnectPrinterUpcast(IntPtr self) => self;
        public static void CSharp_delete_ConnectPrinter(IntPtr self) => Heap.Release(self);
        public static void CSharp_ConnectPrinter_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_ConnectPrinter__SWIG_1(IntPtr printer) => new Modifier("ConnectPrinter", printer, m =>
        {
            Printer p = m.Printer;
            if (p == null || !p.Virtual)
            {
                m.Error = ErrorCode.FAILED_TO_FIND_PRINTER;
                return;
            }
            p.Connected = true;
            if (p.state == Offline)
                p.state = Idle;
        }).Handle;

        // GetPrinterStatus and GetBuildStatusInfo (with its BuildStatusInfo).
        public static IntPtr CSharp_GetPrinterStatusUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetPrinterStatus(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetPrinterStatus_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetPrinterStatus__SWIG_1(IntPtr printer) => Job("GetPrinterStatus", printer, (m, p) => m.Set("deviceStatus", "int", p.State));

        public static IntPtr CSharp_GetBuildStatusInfoUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetBuildStatusInfo(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetBuildStatusInfo_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetBuildStatusInfo__SWIG_1(IntPtr printer) => Job("GetBuildStatusInfo", printer, (m, p) =>
        {
            var info = new NativeObject("geoapi.gpcore.BuildStatusInfo");
            info.Set("deviceState", "int", p.State);
            info.Set("percentComplete", "int", p.PercentComplete);
            m.Set("info", info.TypeName, info.Handle);
            Heap.Release(info.Handle);
        });
        public static IntPtr CSharp_GetBuildStatusInfo_getInfo(IntPtr self) => Heap.Get<Modifier>(self).Get("info", IntPtr.Zero);
        public static IntPtr CSharp_BuildStatusInfoUpcast(IntPtr self) => self;
        public static int CSharp_BuildStatusInfo_getDeviceState__SWIG_0(IntPtr self) => Heap.Get<NativeObject>(self).Get("deviceState", Offline);
        public static int CSharp_BuildStatusInfo_getPercentComplete__SWIG_0(IntPtr self) => Heap.Get<NativeObject>(self).Get("percentComplete", 0);

        // Job control: pause, resume and abort the job named by "jobID".
        public static IntPtr CSharp_PauseBuildUpcast(IntPtr self) => self;
        public static void CSharp_delete_PauseBuild(IntPtr self) => Heap.Release(self);
        public static void CSharp_PauseBuild_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_PauseBuild__SWIG_1(IntPtr printer) => Job("PauseBuild", printer, (m, p) =>
        {
            if (p.State != Printing || m.Get("jobID", "") != p.JobID)
            {
                m.Error = ErrorCode.FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE;
                return;
            }
            p.elapsedBeforePause = p.Elapsed();
            p.state = Paused;
        });

        public static IntPtr CSharp_ResumeBuildUpcast(IntPtr self) => self;
        public static void CSharp_delete_ResumeBuild(IntPtr self) => Heap.Release(self);
        public static void CSharp_ResumeBuild_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_ResumeBuild__SWIG_1(IntPtr printer) => Job("ResumeBuild", printer, (m, p) =>
        {
            if (p.State != Paused || m.Get("jobID", "") != p.JobID)
            {
                m.Error = ErrorCode.FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE;
                return;
            }
            p.started = DateTime.UtcNow;
            p.state = Printing;
        });

        public static IntPtr CSharp_AbortBuildUpcast(IntPtr self) => self;
        public static void CSharp_delete_AbortBuild(IntPtr self) => Heap.Release(self);
        public static void CSharp_AbortBuild_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_AbortBuild__SWIG_1(IntPtr printer) => Job("AbortBuild", printer, (m, p) =>
        {
            if (!p.Busy || m.Get("jobID", "") != p.JobID)
            {
                m.Error = ErrorCode.FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE;
                return;
            }
            p.state = Idle;
            p.JobSeconds = 0;
            p.elapsedBeforePause = 0;
        });

        // Machine control: platform and post-cure lamp, refused while a job is on the printer.
        public static IntPtr CSharp_MovePlatformUpUpcast(IntPtr self) => self;
        public static void CSharp_delete_MovePlatformUp(IntPtr self) => Heap.Release(self);
        public static void CSharp_MovePlatformUp_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_MovePlatformUp__SWIG_1(IntPtr printer) => Job("MovePlatformUp", printer, (m, p) => p.Machine(m, () => p.PlatformUp = true));

        public static IntPtr CSharp_MovePlatformDownUpcast(IntPtr self) => self;
        public static void CSharp_delete_MovePlatformDown(IntPtr self) => Heap.Release(self);
        public static void CSharp_MovePlatformDown_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_MovePlatformDown__SWIG_1(IntPtr printer) => Job("MovePlatformDown", printer, (m, p) => p.Machine(m, () => p.PlatformUp = false));

        public static IntPtr CSharp_StartPostCureUpcast(IntPtr self) => self;
        public static void CSharp_delete_StartPostCure(IntPtr self) => Heap.Release(self);
        public static void CSharp_StartPostCure_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_StartPostCure__SWIG_1(IntPtr printer) => Job("StartPostCure", printer, (m, p) => p.Machine(m, () => p.Curing = true));

        public static IntPtr CSharp_StopPostCureUpcast(IntPtr self) => self;
        public static void CSharp_delete_StopPostCure(IntPtr self) => Heap.Release(self);
        public static void CSharp_StopPostCure_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_StopPostCure__SWIG_1(IntPtr printer) => Job("StopPostCure", printer, (m, p) => p.Machine(m, () => p.Curing = false));

        void Machine(Modifier m, Action move)
        {
            if (Busy)
                m.Error = ErrorCode.DEVICE_IS_BUSY;
            else
                move();
        }

        // The firmware file version of the virtual printer, and its activation (the activation server is never
        // reachable from here, so it is refused).
        public static IntPtr CSharp_GetFirmwareFileVersionUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetFirmwareFileVersion(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetFirmwareFileVersion_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetFirmwareFileVersion__SWIG_1(IntPtr printer) =>
            Job("GetFirmwareFileVersion", printer, (m, p) => m.Set("firmwareFileVersion", "string", Firmware));

        public static IntPtr CSharp_ActivatePrinterUpcast(IntPtr self) => self;
        public static void CSharp_delete_ActivatePrinter(IntPtr self) => Heap.Release(self);
        public static void CSharp_ActivatePrinter_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_ActivatePrinter__SWIG_1(IntPtr printer) =>
            Job("ActivatePrinter", printer, (m, p) => m.Error = ErrorCode.UNABLE_TO_CONNECT_ACTIVATION_SERVER);
    }
}
