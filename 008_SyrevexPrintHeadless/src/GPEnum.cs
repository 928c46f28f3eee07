/*
 * Wraps a native object held by pointer in a disposable managed class and nests the enumerations
 * for device, build, material, queue, support, unit and error values. The wrapper either creates
 * its native object through csharpprintheadlessPINVOKE.new_GPEnum or adopts a pointer handed to
 * it, and records whether it owns that pointer. Ownership decides cleanup: Dispose, called
 * directly or by the finalizer, deletes the native object only when it is owned, then clears the
 * handle so later calls do nothing. The nested enums give every member an explicit integer and
 * hold no state of their own.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The nested enums are reached as GPEnum.DeviceState and so on. An instance carries nothing but
/// the native handle and the ownership flag.
/// </summary>
public class GPEnum : IDisposable {
  /// <summary>
  /// Pairs the raw pointer with this wrapper so the wrapper stays reachable while a call that
  /// receives the HandleRef is running. It holds IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Public, so callers can hand ownership over or take it back. When false, Dispose only forgets
  /// the pointer and leaves the native object alone.
  /// </summary>
  public bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. Pass cMemoryOwn = true only when no other wrapper will also delete
  /// the same pointer.
  /// </summary>
  public GPEnum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so a null argument reaches the native side as a null
  /// pointer instead of causing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GPEnum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. Since Dispose
  /// is virtual, an override also runs here.
  /// </summary>
  ~GPEnum() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same pointer. Repeated calls are harmless,
  /// because the first call leaves a zero handle and the check below fails.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed or was built around a null pointer, so
      // there is nothing to release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so the pointer is not deleted a second time
        // even if clearing the handle below never runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GPEnum(swigCPtr);
        }
        // Clears the handle whether or not this wrapper owned the pointer, so it never refers to
        // freed or foreign memory afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the finalizer does
      // not run again after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public GPEnum() : this(csharpprintheadlessPINVOKE.new_GPEnum(), true) {
    // The pending check runs after the chained constructor has already stored the pointer with
    // ownership set. If it throws, the caller gets no reference, and only the finalizer can then
    // release that object.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BuildState has no member at 0, so default(BuildState) is an unnamed value: Enum.IsDefined
  /// returns false for it and ToString gives "0".
  /// </summary>
  public enum BuildState {
    BUILD_STATE_NONE = 2500,
    BUILD_START_RESP = 2501,
    BUILD_PAUSE_RESP = 2502,
    BUILD_RESUME_RESP = 2503,
    BUILD_ABORT_RESP = 2504,
    BUILD_STATUS_RESP = 2505,
    BUILD_TRANSFER_COMPLETE_ACK = 2506
  }

  /// <summary>
  /// COLOR_UNKOWN is 0, so an uninitialized ColorCode field reads as unknown rather than as a real
  /// colour.
  /// </summary>
  public enum ColorCode {
    COLOR_UNKOWN = 0,
    COLOR_CLEAR = 1,
    COLOR_WHITE = 2,
    COLOR_BLACK = 3,
    COLOR_CYAN = 4,
    COLOR_MAGENTA = 5,
    COLOR_YELLOW = 6
  }

  /// <summary>
  /// ConnectionState also has no zero member, so a default-initialized value matches none of the
  /// named states.
  /// </summary>
  public enum ConnectionState {
    DEVICE_CONNECTED = 10,
    DEVICE_CONNECT_FAILED = 11,
    DEVICE_DISCONNECTED = 12
  }

  /// <summary>
  /// The values are sparse (0, 10, 100, 200, 300, 9000, 9001), so they cannot serve as array
  /// indexes or as a count.
  /// </summary>
  public enum DeviceParametersType {
    PARAMS_TDS_USLA = 0,
    PARAMS_TDS_MJP = 10,
    PARAMS_ZPRINTER_CJP = 100,
    PARAMS_PJCLIENT_MJP = 200,
    PARAMS_TDMANAGER_SLA = 300,
    PARAMS_DUMMY = 9000,
    PARAMS_SUPPORT = 9001
  }

  /// <summary>
  /// default(DeviceState) is DEVICE_STATE_OFFLINE (0), not DEVICE_STATE_NOT_UPDATED.
  /// </summary>
  public enum DeviceState {
    DEVICE_STATE_OFFLINE = 0,
    /// <summary>
    /// The only negative member. Enum.GetValues orders members by unsigned magnitude, so -1
    /// (0xFFFFFFFF) comes after DEVICE_STATE_CORRUPT_BFF_FILE (39), not first.
    /// </summary>
    DEVICE_STATE_NOT_UPDATED = -1,
    DEVICE_STATE_IDLE = 1,
    DEVICE_STATE_BROWSING_FILE = 2,
    DEVICE_STATE_APPLY_GLUE_BEFORE_PRINT = 3,
    DEVICE_STATE_PROCESSING_FILE = 4,
    DEVICE_STATE_HOMING = 5,
    DEVICE_STATE_EXTRUDER_HEATING = 6,
    DEVICE_STATE_AUX_HEATING = 7,
    DEVICE_STATE_PRINTING = 8,
    DEVICE_STATE_PAUSED = 9,
    DEVICE_STATE_RESUMING = 10,
    DEVICE_STATE_PARKING = 11,
    DEVICE_STATE_FINISHED = 12,
    DEVICE_STATE_FILE_TRANSFER = 13,
    DEVICE_STATE_PRINT_ABORTING = 14,
    DEVICE_STATE_PRINT_ABORT_COMPLETE = 15,
    DEVICE_STATE_PRINT_COMPLETE = 16,
    DEVICE_STATE_TESTING = 17,
    DEVICE_STATE_ERROR = 18,
    DEVICE_STATE_PRE_BUILD = 19,
    DEVICE_STATE_POST_BUILD = 20,
    DEVICE_STATE_REMOVE_PART = 21,
    DEVICE_STATE_LOCKED = 22,
    DEVICE_STATE_SLEEPING = 23,
    DEVICE_STATE_BUSY = 24,
    DEVICE_STATE_INITIALIZING = 25,
    DEVICE_STATE_NOT_INITIALIZED = 26,
    DEVICE_STATE_SHUTDOWN = 27,
    DEVICE_STATE_WARMUP = 28,
    DEVICE_STATE_ABORT_UNKNOWN = 29,
    DEVICE_STATE_ABORT_LEVELLING_TIMEOUT = 30,
    DEVICE_STATE_ABORT_ELEVATOR_HOME_ERROR = 31,
    DEVICE_STATE_ABORT_PROFILING_ERROR = 32,
    DEVICE_STATE_ABORT_RECOAT_HOME_ERROR = 33,
    DEVICE_STATE_ABORT_COARSE_LEVEL_TOO_LOW = 34,
    DEVICE_STATE_ABORT_TOP_FILL_CHECK_ERROR = 35,
    DEVICE_STATE_ABORT_LASER_POWER_TOO_LOW_ERROR = 36,
    DEVICE_STATE_ABORT_RECOATER_STALL_ERROR = 37,
    DEVICE_STATE_ABORT_ELEVATOR_STALL_ERROR = 38,
    DEVICE_STATE_CORRUPT_BFF_FILE = 39
  }

  /// <summary>
  /// Each family of ids sits strictly between its _START and _END markers, so a range test can find
  /// the family. For example, 1001 through 1009 lie between CONMAN_START 1000 and CONMAN_END 1010.
  /// UNKNOWN_DEVICE_ID 0 falls outside every range.
  /// </summary>
  public enum DeviceTypeId {
    UNKNOWN_DEVICE_ID = 0,
    /// <summary>
    /// Members are defined relative to the marker. Changing CONMAN_START to 1100 would shift every
    /// member through CONMAN_END by 100.
    /// </summary>
    CONMAN_START = 1000,
    LANDER = CONMAN_START + 1,
    CUBE2 = CONMAN_START + 2,
    TITAN = CONMAN_START + 3,
    MUFASA = CONMAN_START + 4,
    PROJET2500PLUS = CONMAN_START + 5,
    CLIFTON = CONMAN_START + 6,
    PROJET2500 = CONMAN_START + 7,
    PROJET3600_PRO = CONMAN_START + 8,
    PROJET3600W_PRO = CONMAN_START + 9,
    /// <summary>
    /// CONMAN_END is one past the last member in its family (1010). A new family member must take
    /// that slot, and the marker must move up, or the member falls outside the range.
    /// </summary>
    CONMAN_END = CONMAN_START + 10,
    ZPRINTER_START = 2000,
    PROJET4500 = ZPRINTER_START + 1,
    PROJET860PRO = ZPRINTER_START + 2,
    PROJET660PRO = ZPRINTER_START + 3,
    PROJET460PLUS = ZPRINTER_START + 4,
    PROJET360 = ZPRINTER_START + 5,
    PROJET260C = ZPRINTER_START + 6,
    PROJET160 = ZPRINTER_START + 7,
    CUBEJET = ZPRINTER_START + 8,
    ZPRINTER_END = ZPRINTER_START + 9,
    PROJETCLIENT_START = 3000,
    PROJET3510_SD = PROJETCLIENT_START + 1,
    PROJET3510_HD = PROJETCLIENT_START + 2,
    PROJET3510_HD_PLUS = PROJETCLIENT_START + 3,
    PROJET3500_HD_MAX = PROJETCLIENT_START + 4,
    PROJET3510_CP = PROJETCLIENT_START + 5,
    PROJET3510_CPX = PROJETCLIENT_START + 6,
    PROJET3510_CPX_PLUS = PROJETCLIENT_START + 7,
    PROJET3500_CPX_MAX = PROJETCLIENT_START + 8,
    PROJET3510_DP = PROJETCLIENT_START + 9,
    PROJET3510_MP = PROJETCLIENT_START + 10,
    PROJET5000 = PROJETCLIENT_START + 11,
    PROJET5500X = PROJETCLIENT_START + 12,
    PROJET5500C = PROJETCLIENT_START + 13,
    PROJETCLIENT_END = PROJETCLIENT_START + 14,
    THREEDMANAGE_START = 4000,
    PROJET6000_SD = THREEDMANAGE_START + 1,
    PROJET6000_HD = THREEDMANAGE_START + 2,
    PROJET6000_MP = THREEDMANAGE_START + 3,
    PROJET7000_SD = THREEDMANAGE_START + 4,
    PROJET7000_HD = THREEDMANAGE_START + 5,
    PROJET7000_MP = THREEDMANAGE_START + 6,
    IPRO8000 = THREEDMANAGE_START + 7,
    IPRO8000_MP = THREEDMANAGE_START + 8,
    IPRO9000 = THREEDMANAGE_START + 9,
    IPRO9000_XL = THREEDMANAGE_START + 10,
    THREEDMANAGE_END = THREEDMANAGE_START + 11,
    /// <summary>
    /// The last family starts at 10000, with two members at 10001 and 10002 and DUMMYPRINTER_END at
    /// 10003.
    /// </summary>
    DUMMYPRINTER_START = 10000,
    DUMMY_IPRO8000 = DUMMYPRINTER_START + 1,
    ATLAS = DUMMYPRINTER_START + 2,
    DUMMYPRINTER_END = DUMMYPRINTER_START + 3
  }

  /// <summary>
  /// The real engines run from 1 to 7 after UNKNOWN_ENGINE 0.
  /// </summary>
  public enum EngineType {
    UNKNOWN_ENGINE = 0,
    MICRO_SLA = 1,
    SLA = 2,
    CJP = 3,
    MJP = 4,
    SLS = 5,
    DMP = 6,
    PJP = 7,
    /// <summary>
    /// One past the last engine (PJP 7), so a loop written as value &lt; ENGINE_END covers every
    /// engine.
    /// </summary>
    ENGINE_END = 8
  }

  /// <summary>
  /// Values run without gaps from 0 to 58, so a code can index an array sized by NUM_ERROR_CODE.
  /// </summary>
  public enum ErrorCode {
    NO_ERROR_OCCURRED = 0,
    NOT_IMPLEMENTED = 1,
    SESSION_IS_NOT_INITIALIZED = 2,
    SESSION_IS_ALREADY_INITIALIZED = 3,
    INVALID_WORKING_DIRECTORY_IS_GIVEN = 4,
    BUILD_STYLE_FILE_DOES_NOT_EXIST = 5,
    FAILED_TO_OPEN_STYLE_FILE = 6,
    KERMIT_JR_INF_FILE_DOES_NOT_EXIST = 7,
    FAILED_TO_OPEN_KERMIT_JR_INF_FILE = 8,
    GEO_CORRECT_INF_FILE_DOES_NOT_EXIST = 9,
    FAILED_TO_OPEN_GEO_CORRECT_INF_FILE = 10,
    UV_INTENSITY_INF_FILE_DOES_NOT_EXIST = 11,
    FAILED_TO_OPEN_UV_INTENSITY_INF_FILE = 12,
    INF_FILES_DIR_DID_NOT_SET = 13,
    NO_REGISTERED_PRINTERS = 14,
    FAILED_TO_GET_DEVICE_HANDLE = 15,
    INVALID_DEVICE_TYPE = 16,
    FAILED_TO_GET_PRINTER_OBJ = 17,
    FAILED_TO_UNREGISTER_PRINTER_OBJ = 18,
    PRINTER_NAME_IS_EMPTY = 19,
    FAILED_TO_GET_PRINTER_BY_TIMEOUT = 20,
    FAILED_TO_ADD_PRINTER_BY_TIMEOUT = 21,
    FAILED_TO_FIND_PRINTER = 22,
    FAILED_TO_CONNECT = 23,
    LOST_DEVICE_CONNECTION = 24,
    FAILED_TO_GET_DEVICE_INFO = 25,
    DEVICE_IS_NOT_CONNECTED = 26,
    DEVICE_IS_BUSY = 27,
    FAILED_TO_CREATE_SUPPORTS = 28,
    HAS_REINFORCE_REGION = 29,
    CANNOT_ACCESS_SLICING_IMAGE_DIR = 30,
    BUILD_FILE_NAME_IS_EMPTY = 31,
    BUILD_FILE_IS_READ_ONLY = 32,
    FAILED_TO_CREATE_BUILD_FILE = 33,
    FAILED_TO_GENERATE_SLICING_IMAGES = 34,
    FAILED_TO_LOAD_BUILD = 35,
    FAILED_TO_PUT_FILE = 36,
    FAILED_TO_BUILD_CARTRDIGE_IS_INVALID_OR_NOT_FOUND = 37,
    FAILED_TO_BUILD_CARTRDIGE_IS_EMPTY = 38,
    FAILED_TO_BUILD_FILE_SENDING_ERROR = 39,
    FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE = 40,
    FAILED_TO_ESTIMATE_BUILD_TIME = 41,
    FAILED_TO_GET_CARTRDIGE_INFO = 42,
    FAILED_TO_HAS_COLLISION = 43,
    FAILED_TO_USER_CANCEL = 44,
    FAILED_TO_MODEL_IS_OUT_OF_PLATFORM = 45,
    FAILED_TO_MODEL_SIZE_IS_INVALID = 46,
    FAILED_TO_GET_ACTIVATION_STATE_TIMEOUT = 47,
    FAILED_TO_ACTIVATE_TIMEOUT = 48,
    INVALID_SERIAL_NUMBER = 49,
    INVALID_ACTIVATION_CODE = 50,
    UNABLE_TO_CONNECT_ACTIVATION_SERVER = 51,
    IMPROPER_ACTIVATION_INFO_FROM_SERVER = 52,
    FAILED_TO_UPDATE_FIRMWARE_CARTRDIGE_IS_EMPTY = 53,
    FAILED_TO_UPDATE_FIRMWARE_CARTRDIGE_IS_INVALID_OR_NOT_FOUND = 54,
    FAILED_TO_UPDATE_FIRMWARE_FILE_SENDING_ERROR = 55,
    OUT_OF_MEMORY_OCCURED = 56,
    INVALID_MEMBER_VALUE = 57,
    MATERIAL_IS_NOT_INSTALLED = 58,
    /// <summary>
    /// Equals the number of codes before it (59: values 0 through 58). A new code must be placed
    /// before this member, and the member's value raised by one.
    /// </summary>
    NUM_ERROR_CODE = 59
  }

  /// <summary>
  /// The 3000 to 3013 range does not overlap BuildState's 2500 to 2506, so the raw integers of the
  /// two enums cannot be confused. Put steps come first (3000 to 3006), then get responses (3007 to
  /// 3013).
  /// </summary>
  public enum FileTransferState {
    PUT_FILE_SETUP_INPROGRESS = 3000,
    PUT_FILE_SETUP_SUCCESS = 3001,
    PUT_FILE_SETUP_FAILED = 3002,
    PUT_FILE_INPROGRESS = 3003,
    PUT_FILE_SUCCESS = 3004,
    PUT_FILE_FAILED = 3005,
    PUT_FILE_ABORTED = 3006,
    GET_FILE_SETUP_INPROGRESS_RESP = 3007,
    GET_FILE_SETUP_SUCCESS_RESP = 3008,
    GET_FILE_SETUP_FAILED_RESP = 3009,
    GET_FILE_INPROGRESS_RESP = 3010,
    GET_FILE_SUCCESS_RESP = 3011,
    GET_FILE_FAILED_RESP = 3012,
    GET_FILE_ABORTED_RESP = 3013
  }

  /// <summary>
  /// default(MaterialMode) is MATERIALMODE_MULTI.
  /// </summary>
  public enum MaterialMode {
    MATERIALMODE_MULTI = 0,
    MATERIALMODE_UPPER = 1,
    MATERIALMODE_LOWER = 2
  }

  /// <summary>
  /// Ids are grouped in blocks of hundreds and have gaps; for example, 1002 and 1003 are unused
  /// between 1001 and 1004. The values therefore cannot be used as a count or as a dense index.
  /// </summary>
  public enum MaterialModelID {
    UNKNOWN_MATERIAL_ID = 0,
    MATID_VISIJET_M3_X = 100,
    MATID_VSSIJET_M3_BLACK = 101,
    MATID_VISIJET_M3_CRYSTAL = 102,
    MATID_VISIJET_M3_PROPLAST = 103,
    MATID_VISIJET_M3_NAVY = 104,
    MATID_VISIJET_M3_TECHPLAST = 105,
    MATID_VISIJET_M3_PROCAST = 106,
    MATID_VISIJET_M3_DENTCAST = 200,
    MATID_VISIJET_M3_PEARLSTONE = 201,
    MATID_VISIJET_M3_STONEPLAST = 202,
    MATID_VISIJET_M3_PROWAX = 300,
    MATID_VISIJET_M3_HI_CAST = 301,
    MATID_VISIJET_M5_X = 400,
    MATID_VISIJET_M5_BLACK = 401,
    MATID_VISIJET_M5_MX = 402,
    MATID_VISIJET_CR_WT = 500,
    MATID_VISIJET_CR_CL = 501,
    MATID_VISIJET_CF_BK = 502,
    MATID_VISIJET_CE_BK = 503,
    MATID_VISIJET_CE_NT = 504,
    MATID_VISIJET_CR_BK = 505,
    MATID_5500C_HARD_WHITE = 600,
    MATID_5500C_HARD_BLACK = 601,
    MATID_5500C_CYAN = 602,
    MATID_5500C_MAGENTA = 603,
    MATID_5500C_YELLOW = 604,
    MATID_5500C_HARD_CLEAR = 605,
    MATID_5500C_SOFT_CLEAR = 606,
    MATID_VISIJET_FTX_GREEN = 700,
    MATID_VISIJET_FTX_GOLD = 701,
    MATID_VISIJET_FTX_SILVER = 702,
    MATID_VISIJET_FTX_CAST = 703,
    MATID_VISIJET_FTX_CLEAR = 704,
    MATID_VISIJET_FTX_GRAY = 705,
    MATID_VISIJET_C4_SPECTRUM = 800,
    MATID_VISIJET_PXL = 801,
    MATID_COLOERSTONE_CORE = 802,
    CC_ABS_RED = 900,
    CC_ABS_GREEN = 901,
    CC_ABS_BLUE = 902,
    CC_ABS_YELLOW = 903,
    CC_ABS_WHITE = 904,
    CC_ABS_BLACK = 905,
    CC_ABS_TAN = 906,
    CC_ABS_MAGENTA = 907,
    CC_ABS_NEON_ORANGE = 908,
    CC_ABS_NEON_GREEN = 909,
    CC_ABS_TEAL = 910,
    CC_ABS_PURPLE = 911,
    CC_ABS_BROWN = 912,
    CC_ABS_SILVER = 913,
    CC_ABS_GITD_NEON_GREEN = 914,
    CC_ABS_GITD_NEON_BLUE = 915,
    CC_ABS_FOREST_GREEN = 916,
    CC_ABS_NAVY_BLUE = 917,
    CC_ABS_CORAL = 918,
    CC_ABS_DARK_GREY = 919,
    CC_ABS_PALE_YELLOW = 920,
    CC_ABS_METALLIC_GOLD = 921,
    CC_ABS_METALLIC_BRONZE = 922,
    CC_PLA_RED = 923,
    CC_PLA_GREEN = 924,
    CC_PLA_BLUE = 925,
    CC_PLA_YELLOW = 926,
    CC_PLA_WHITE = 927,
    CC_PLA_BLACK = 928,
    CC_PLA_TAN = 929,
    CC_PLA_MAGENTA = 930,
    CC_PLA_NEON_ORANGE = 931,
    CC_PLA_NEON_GREEN = 932,
    CC_PLA_TEAL = 933,
    CC_PLA_PURPLE = 934,
    CC_PLA_BROWN = 935,
    CC_PLA_SILVER = 936,
    CC_PLA_GITD_NEON_GREEN = 937,
    CC_PLA_GITD_NEON_BLUE = 938,
    CC_PLA_FOREST_GREEN = 939,
    CC_PLA_NAVY_BLUE = 940,
    CC_PLA_CORAL = 941,
    CC_PLA_DARK_GREY = 942,
    CC_PLA_PALE_YELLOW = 943,
    CC_PLA_METALLIC_GOLD = 944,
    CC_PLA_METALLIC_BRONZE = 945,
    CUBEPRO_CC_ABS_RED = 946,
    CUBEPRO_CC_ABS_GREEN = 947,
    CUBEPRO_CC_ABS_BLUE = 948,
    CUBEPRO_CC_ABS_YELLOW = 949,
    CUBEPRO_CC_ABS_WHITE = 950,
    CUBEPRO_CC_ABS_BLACK = 951,
    CUBEPRO_CC_ABS_TAN = 952,
    CUBEPRO_CC_ABS_MAGENTA = 953,
    CUBEPRO_CC_ABS_NEON_ORANGE = 954,
    CUBEPRO_CC_ABS_NEON_GREEN = 955,
    CUBEPRO_CC_ABS_TEAL = 956,
    CUBEPRO_CC_ABS_PURPLE = 957,
    CUBEPRO_CC_ABS_BROWN = 958,
    CUBEPRO_CC_ABS_SILVER = 959,
    CUBEPRO_CC_ABS_GITD_NEON_GREEN = 960,
    CUBEPRO_CC_ABS_GITD_NEON_BLUE = 961,
    CUBEPRO_CC_ABS_IND_GREY = 962,
    CUBEPRO_CC_ABS_NATURAL = 963,
    CUBEPRO_CC_PLA_RED = 964,
    CUBEPRO_CC_PLA_GREEN = 965,
    CUBEPRO_CC_PLA_BLUE = 966,
    CUBEPRO_CC_PLA_YELLOW = 967,
    CUBEPRO_CC_PLA_WHITE = 968,
    CUBEPRO_CC_PLA_BLACK = 969,
    CUBEPRO_CC_PLA_TAN = 970,
    CUBEPRO_CC_PLA_MAGENTA = 971,
    CUBEPRO_CC_PLA_NEON_ORANGE = 972,
    CUBEPRO_CC_PLA_NEON_GREEN = 973,
    CUBEPRO_CC_PLA_TEAL = 974,
    CUBEPRO_CC_PLA_PURPLE = 975,
    CUBEPRO_CC_PLA_BROWN = 976,
    CUBEPRO_CC_PLA_SILVER = 977,
    CUBEPRO_CC_PLA_GITD_NEON_GREEN = 978,
    CUBEPRO_CC_PLA_GITD_NEON_BLUE = 979,
    CUBEPRO_CC_PLA_IND_GREY = 980,
    CUBEPRO_CC_PLA_NATURAL = 981,
    MATID_ACCURA_25 = 1000,
    MATID_ACCURA_48HTR = 1001,
    MATID_ACCURA_55 = 1004,
    MATID_ACCURA_60 = 1005,
    MATID_ACCURA_ABS_BLACK_SL7820 = 1006,
    MATID_ACCURA_ABS_WHITE_SL7810 = 1007,
    MATID_ACCURA_AMETHYST = 1008,
    MATID_ACCURA_BLUESTONE = 1009,
    MATID_ACCURA_CASTPRO = 1010,
    MATID_ACCURA_CASTPRO_FREE_SL7800 = 1011,
    MATID_ACCURA_CERAMAX_COMPOSITE = 1012,
    MATID_ACCURA_CLEARVUE = 1013,
    MATID_ACCURA_CLEARVUE_FREE_SL7870 = 1014,
    MATID_ACCURA_PEAK = 1015,
    MATID_ACCURA_PP_WHITE = 1016,
    MATID_ACCURA_SAPPHIRE = 1017,
    MATID_ACCURA_SL_7840 = 1018,
    MATID_ACCURA_SL_Y_C_9300 = 1019,
    MATID_ACCURA_XTREME = 1020,
    MATID_ACCURA_XTREME_WHITE_200 = 1021,
    MATID_VISIJET_SL_BLACK = 1022,
    MATID_VISIJET_SL_CLEAR = 1023,
    MATID_VISIJET_SL_FLEX = 1024,
    MATID_VISIJET_SL_HI_TEMP = 1025,
    MATID_VISIJET_SL_IMPACT = 1026,
    MATID_VISIJET_SL_JEWEL = 1027,
    MATID_VISIJET_SL_TOUGH = 1028,
    MATID_2500_VISIJET_CR_WT = 1029,
    MATID_2500_VISIJET_CR_CL = 1030,
    MATID_2500_VISIJET_CE_BK = 1031,
    MATID_2500_VISIJET_CE_NT = 1032,
    MATID_2500_VISIJET_CR_BK = 1033,
    MATID_VISIJET_SL_ESTONE = 1034,
    MATID_OBSOLETE_MATERIAL = 1035,
    MATID_VISIJET_S300 = 5000,
    MATID_VISIJET_S400 = 5001,
    MATID_VISIJET_S500 = 5002,
    MATID_5500C_SUPPORT = 5003,
    MATID_2500_VISIJET_M2_SUP = 5004,
    /// <summary>
    /// One past the highest id (5004). Because of the gaps it marks an upper bound only, not the
    /// number of members.
    /// </summary>
    MATERIAL_MODEL_END = 5005
  }

  /// <summary>
  /// default(MaterialStatus) is MATERIAL_STATUS_ACTIVE.
  /// </summary>
  public enum MaterialStatus {
    MATERIAL_STATUS_ACTIVE = 0,
    MATERIAL_STATUS_INACTIVE = 1,
    MATERIAL_STATUS_MISSING = 2,
    MATERIAL_STATUS_NEAR = 3,
    MATERIAL_STATUS_EMPTY = 4,
    MATERIAL_STATUS_EXPIRED = 5,
    MATERIAL_STATUS_INVALID_TYPE = 6,
    MATERIAL_STATUS_INVALID_COLOR = 7,
    MATERIAL_STATUS_INVALID_LOCATION = 8,
    MATERIAL_STATUS_WARMING_UP = 9,
    MATERIAL_STATUS_INVALID_MANUFACTURER = 10,
    MATERIAL_STATUS_CORRUPT_DATA = 11,
    MATERIAL_STATUS_EXPIRY = 12,
    MATERIAL_STATUS_GRACE_PERIOD = 13
  }

  /// <summary>
  /// The four values 0 to 3 are contiguous with no unknown member, so default(MoveJobState) is
  /// MOVE_JOB_UP.
  /// </summary>
  public enum MoveJobState {
    MOVE_JOB_UP = 0,
    MOVE_JOB_DOWN = 1,
    MOVE_JOB_TOP = 2,
    MOVE_JOB_BOTTOM = 3
  }

  /// <summary>
  /// PLUMBING_UNKNOWN is 2 rather than 0, so default(PlumbingState) is PLUMBING_MONO, not the
  /// unknown state.
  /// </summary>
  public enum PlumbingState {
    PLUMBING_MONO = 0,
    PLUMBING_COLOR = 1,
    PLUMBING_UNKNOWN = 2
  }

  /// <summary>
  /// QueueStatus.UNKNOWN is 0, so a value that was never set reads as unknown. The values run 0 to
  /// 21 with no gaps.
  /// </summary>
  public enum QueueStatus {
    UNKNOWN = 0,
    REQ_QUEUE = 1,
    PREPARING = 2,
    PREVIEWING = 3,
    CONFIRM_QUEUE = 4,
    BUILD_QUEUE = 5,
    DONE_PREPARE = 6,
    TRANSFER = 7,
    START_JOB = 8,
    BUILDING = 9,
    ABORTED = 10,
    COMPLETED = 11,
    REMOVE_MODEL = 12,
    PAUSED = 13,
    SAVE_QUEUE = 14,
    SUPPORT_QUEUE = 15,
    TO_PREVIEW_QUEUE = 16,
    BUILD_ERROR = 17,
    PRE_BUILDING = 18,
    POST_BUILDING = 19,
    MODEL_REMOVED = 20,
    MOVED = 21
  }

  /// <summary>
  /// default(SupportCreationType) is AUTO_SUPPORT.
  /// </summary>
  public enum SupportCreationType {
    AUTO_SUPPORT = 0,
    MANUAL_SUPPORT = 1
  }

  /// <summary>
  /// SUPPORT_TYPE_UNKNOWN is 0, so a geometry type that was never set reads as unknown. The
  /// geometry values run 1 to 8.
  /// </summary>
  public enum SupportGeomType {
    SUPPORT_TYPE_UNKNOWN = 0,
    SUPPORT_POINT = 1,
    SUPPORT_LINE = 2,
    SUPPORT_GUSSET = 3,
    SUPPORT_BLOCK = 4,
    SUPPORT_CONE = 5,
    SUPPORT_VOLUME = 6,
    SUPPORT_GRID = 7,
    SUPPORT_BRIDGE = 8
  }

  /// <summary>
  /// REGION_TYPE_UNKNOWN is 0, so a region type that was never set reads as unknown. The region
  /// values run 1 to 6.
  /// </summary>
  public enum SupportRegionType {
    REGION_TYPE_UNKNOWN = 0,
    REGION_UP_FACING = 1,
    REGION_SURFACE = 2,
    REGION_LINE = 3,
    REGION_POINT = 4,
    REGION_PRIMARY_PART = 5,
    REGION_AUX_PART = 6
  }

  /// <summary>
  /// default(Unit) is UNIT_INCHES, not UNIT_UNKNOWNUNITS, so a Unit that was never set looks like a
  /// real unit.
  /// </summary>
  public enum Unit {
    UNIT_INCHES = 0,
    UNIT_MILLIMETERS = 1,
    UNIT_FEET = 2,
    UNIT_CENTIMETERS = 3,
    UNIT_METERS = 4,
    UNIT_KILOMETERS = 5,
    UNIT_MICRONS = 6,
    UNIT_UNKNOWNUNITS = 7,
    /// <summary>
    /// One past the last member (UNIT_UNKNOWNUNITS 7). Because values 0 to 7 have no gaps, it also
    /// equals the number of units.
    /// </summary>
    UNIT_END = 8
  }

  /// <summary>
  /// default(WasteBagState) is WASTE_BAG_STATE_OK (0).
  /// </summary>
  public enum WasteBagState {
    WASTE_BAG_STATE_OK = 0,
    WASTE_BAG_STATE_EMPTY = 1,
    WASTE_BAG_STATE_NEAR_FULL = 2,
    WASTE_BAG_STATE_FULL = 3,
    WASTE_BAG_STATE_MISSING = 4
  }

}

}
