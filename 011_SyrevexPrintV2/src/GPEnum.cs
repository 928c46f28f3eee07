/*
 * Declares GPEnum, a wrapper around a native object reached through csharpprintv2PINVOKE, together
 * with int-based nested enums for units, engines, device types, device and job states, materials,
 * supports, colors and error codes. A wrapper gets its pointer in one of two ways: it is handed an
 * existing pointer with an ownership flag, or the parameterless constructor asks new_GPEnum for a
 * new object and owns it. Dispose and the finalizer delete the native object through
 * delete_GPEnum, but only when the wrapper owns it. getCPtr passes the handle to native calls. The
 * nested enums are ordinary C# types and can be used without creating an instance.
 */
namespace Syrevex.Print.V2 {
using System;
using System.Runtime.InteropServices;

public class GPEnum : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef that names this object as its wrapper, so the collector
  /// keeps the instance alive while a native call that holds the handle is still running. It is
  /// reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this instance must delete the native object. It is protected, so derived wrappers
  /// can read or change ownership, and it is cleared before the delete so the delete runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, the native object outlives this wrapper and
  /// Dispose only forgets the pointer.
  /// </summary>
  public GPEnum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for obj, or a zero handle when obj is null, so a caller can pass a null
  /// wrapper without dereferencing it.
  /// </summary>
  public static HandleRef getCPtr(GPEnum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer still deletes an owned native object when the
  /// collector finalizes the wrapper.
  /// </summary>
  ~GPEnum() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes an explicit Dispose against the finalizer or another
    // thread, so delete_GPEnum cannot run twice on one pointer.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was never bound. A second call
      // skips the delete and only suppresses finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so even if that call throws, a later
          // Dispose will not try to delete again.
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_GPEnum(swigCPtr);
        }
        // Clearing the pointer after release stops getCPtr from handing out a stale handle. A
        // borrowed pointer is simply forgotten here without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when nothing was released, so the finalizer does not run
      // after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object through new_GPEnum and takes ownership of it, so Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public GPEnum() : this(csharpprintv2PINVOKE.new_GPEnum(), true) {
    // A native error recorded during creation is not thrown across the boundary; this check
    // rethrows it as a managed exception. By this point the chained constructor has already stored
    // the pointer and ownership flag.
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Implicit values start at zero: MULTI is 0, UPPER is 1 and LOWER is 2, so a default field reads
  /// as MATERIALMODE_MULTI.
  /// </summary>
  public enum MaterialMode {
    MATERIALMODE_MULTI,
    MATERIALMODE_UPPER,
    MATERIALMODE_LOWER
  }

  /// <summary>
  /// UNIT_UNKNOWNUNITS is 7 and UNIT_END is 8, so a loop over values below (int)UNIT_END visits
  /// every member before the end marker, including the unknown one.
  /// </summary>
  public enum Unit {
    UNIT_INCHES,
    UNIT_MILLIMETERS,
    UNIT_FEET,
    UNIT_CENTIMETERS,
    UNIT_METERS,
    UNIT_KILOMETERS,
    UNIT_MICRONS,
    UNIT_UNKNOWNUNITS,
    UNIT_END
  }

  /// <summary>
  /// UNKNOWN_ENGINE is 0, the value an unset field holds. ENGINE_END is 8, one past PJP at 7.
  /// </summary>
  public enum EngineType {
    UNKNOWN_ENGINE,
    MICRO_SLA,
    SLA,
    CJP,
    MJP,
    SLS,
    DMP,
    PJP,
    ENGINE_END
  }

  /// <summary>
  /// Ids come in blocks of thousands, and each block is bracketed by a _START and an _END member.
  /// For example, CONMAN_START is 1000, CONMAN_END is 1010, and the devices between them are 1001
  /// to 1009. A test such as id &gt; CONMAN_START &amp;&amp; id &lt; CONMAN_END picks out one
  /// block, and a device placed outside its markers would fail such a test.
  /// </summary>
  public enum DeviceTypeId {
    UNKNOWN_DEVICE_ID = 0,
    CONMAN_START = 1000,
    LANDER = 1001,
    CUBE2 = 1002,
    TITAN = 1003,
    MUFASA = 1004,
    PROJET2500PLUS = 1005,
    CLIFTON = 1006,
    PROJET2500 = 1007,
    PROJET3600_PRO = 1008,
    PROJET3600W_PRO = 1009,
    CONMAN_END = 1010,
    ZPRINTER_START = 2000,
    PROJET4500 = 2001,
    PROJET860PRO = 2002,
    PROJET660PRO = 2003,
    PROJET460PLUS = 2004,
    PROJET360 = 2005,
    PROJET260C = 2006,
    PROJET160 = 2007,
    CUBEJET = 2008,
    ZPRINTER_END = 2009,
    PROJETCLIENT_START = 3000,
    PROJET3510_SD = 3001,
    PROJET3510_HD = 3002,
    PROJET3510_HD_PLUS = 3003,
    PROJET3500_HD_MAX = 3004,
    PROJET3510_CP = 3005,
    PROJET3510_CPX = 3006,
    PROJET3510_CPX_PLUS = 3007,
    PROJET3500_CPX_MAX = 3008,
    PROJET3510_DP = 3009,
    PROJET3510_MP = 3010,
    PROJET5000 = 3011,
    PROJET5500X = 3012,
    PROJET5500C = 3013,
    PROJETCLIENT_END = 3014,
    THREEDMANAGE_START = 4000,
    PROJET6000_SD = 4001,
    PROJET6000_HD = 4002,
    PROJET6000_MP = 4003,
    PROJET7000_SD = 4004,
    PROJET7000_HD = 4005,
    PROJET7000_MP = 4006,
    IPRO8000 = 4007,
    IPRO8000_MP = 4008,
    IPRO9000 = 4009,
    IPRO9000_XL = 4010,
    THREEDMANAGE_END = 4011,
    /// <summary>
    /// This block starts at 10000, well above the other blocks, so its range overlaps none of them.
    /// </summary>
    DUMMYPRINTER_START = 10000,
    DUMMY_IPRO8000 = 10001,
    ATLAS = 10002,
    DUMMYPRINTER_END = 10003
  }

  /// <summary>
  /// Values are spaced apart rather than consecutive. An int such as 50 still casts to this type
  /// without error, even though no member has that value; Enum.IsDefined tells such values apart.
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
  /// Only the first member is explicit and the rest count up from it. PUT_FILE_SETUP_SUCCESS is
  /// 3001, PUT_FILE_ABORTED is 3006, GET_FILE_SETUP_INPROGRESS_RESP is 3007 and
  /// GET_FILE_ABORTED_RESP is 3013. Inserting a member in the middle shifts every value after it.
  /// </summary>
  public enum FileTransferState {
    PUT_FILE_SETUP_INPROGRESS = 3000,
    PUT_FILE_SETUP_SUCCESS,
    PUT_FILE_SETUP_FAILED,
    PUT_FILE_INPROGRESS,
    PUT_FILE_SUCCESS,
    PUT_FILE_FAILED,
    PUT_FILE_ABORTED,
    GET_FILE_SETUP_INPROGRESS_RESP,
    GET_FILE_SETUP_SUCCESS_RESP,
    GET_FILE_SETUP_FAILED_RESP,
    GET_FILE_INPROGRESS_RESP,
    GET_FILE_SUCCESS_RESP,
    GET_FILE_FAILED_RESP,
    GET_FILE_ABORTED_RESP
  }

  /// <summary>
  /// DEVICE_CONNECTED is 10, followed by 11 and 12. No member is 0, so a default ConnectionState
  /// field matches none of the names.
  /// </summary>
  public enum ConnectionState {
    DEVICE_CONNECTED = 10,
    DEVICE_CONNECT_FAILED,
    DEVICE_DISCONNECTED
  }

  /// <summary>
  /// Declaration order differs from numeric order: NOT_UPDATED is -1 and OFFLINE is 0, so sorting
  /// by value puts NOT_UPDATED first. Because every value is explicit, reordering these lines
  /// changes no number.
  /// </summary>
  public enum DeviceState {
    DEVICE_STATE_OFFLINE = 0,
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
    /// <summary>
    /// Values 29 to 38 are the ABORT_ states, which follow WARMUP at 28 without a gap.
    /// CORRUPT_BFF_FILE closes the list at 39.
    /// </summary>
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
  /// PLUMBING_UNKNOWN is 2, so a zero default reads as PLUMBING_MONO rather than unknown.
  /// </summary>
  public enum PlumbingState {
    PLUMBING_MONO,
    PLUMBING_COLOR,
    PLUMBING_UNKNOWN
  }

  /// <summary>
  /// Implicit numbering runs from ACTIVE at 0 to GRACE_PERIOD at 13.
  /// </summary>
  public enum MaterialStatus {
    MATERIAL_STATUS_ACTIVE,
    MATERIAL_STATUS_INACTIVE,
    MATERIAL_STATUS_MISSING,
    MATERIAL_STATUS_NEAR,
    MATERIAL_STATUS_EMPTY,
    MATERIAL_STATUS_EXPIRED,
    MATERIAL_STATUS_INVALID_TYPE,
    MATERIAL_STATUS_INVALID_COLOR,
    MATERIAL_STATUS_INVALID_LOCATION,
    MATERIAL_STATUS_WARMING_UP,
    MATERIAL_STATUS_INVALID_MANUFACTURER,
    MATERIAL_STATUS_CORRUPT_DATA,
    MATERIAL_STATUS_EXPIRY,
    MATERIAL_STATUS_GRACE_PERIOD
  }

  /// <summary>
  /// A default value of 0 reads as WASTE_BAG_STATE_OK.
  /// </summary>
  public enum WasteBagState {
    WASTE_BAG_STATE_OK,
    WASTE_BAG_STATE_EMPTY,
    WASTE_BAG_STATE_NEAR_FULL,
    WASTE_BAG_STATE_FULL,
    WASTE_BAG_STATE_MISSING
  }

  /// <summary>
  /// Values run from 0 for UNKNOWN to 21 for MOVED, and each value is its position in the list. A
  /// member added anywhere but the end renumbers those after it.
  /// </summary>
  public enum QueueStatus {
    UNKNOWN,
    REQ_QUEUE,
    PREPARING,
    PREVIEWING,
    CONFIRM_QUEUE,
    BUILD_QUEUE,
    DONE_PREPARE,
    TRANSFER,
    START_JOB,
    BUILDING,
    ABORTED,
    COMPLETED,
    REMOVE_MODEL,
    PAUSED,
    SAVE_QUEUE,
    SUPPORT_QUEUE,
    TO_PREVIEW_QUEUE,
    BUILD_ERROR,
    PRE_BUILDING,
    POST_BUILDING,
    MODEL_REMOVED,
    MOVED
  }

  /// <summary>
  /// Counts up from 2500: BUILD_START_RESP is 2501 and BUILD_TRANSFER_COMPLETE_ACK is 2506.
  /// </summary>
  public enum BuildState {
    BUILD_STATE_NONE = 2500,
    BUILD_START_RESP,
    BUILD_PAUSE_RESP,
    BUILD_RESUME_RESP,
    BUILD_ABORT_RESP,
    BUILD_STATUS_RESP,
    BUILD_TRANSFER_COMPLETE_ACK
  }

  /// <summary>
  /// Materials are grouped by hundreds. Each group sets its first value and counts up from it, for
  /// example 100 to 106 and 200 to 202.
  /// </summary>
  public enum MaterialModelID {
    UNKNOWN_MATERIAL_ID = 0,
    MATID_VISIJET_M3_X = 100,
    MATID_VSSIJET_M3_BLACK,
    MATID_VISIJET_M3_CRYSTAL,
    MATID_VISIJET_M3_PROPLAST,
    MATID_VISIJET_M3_NAVY,
    MATID_VISIJET_M3_TECHPLAST,
    MATID_VISIJET_M3_PROCAST,
    MATID_VISIJET_M3_DENTCAST = 200,
    MATID_VISIJET_M3_PEARLSTONE,
    MATID_VISIJET_M3_STONEPLAST,
    MATID_VISIJET_M3_PROWAX = 300,
    MATID_VISIJET_M3_HI_CAST,
    MATID_VISIJET_M5_X = 400,
    MATID_VISIJET_M5_BLACK,
    MATID_VISIJET_M5_MX,
    MATID_VISIJET_CR_WT = 500,
    MATID_VISIJET_CR_CL,
    MATID_VISIJET_CF_BK,
    MATID_VISIJET_CE_BK,
    MATID_VISIJET_CE_NT,
    MATID_VISIJET_CR_BK,
    MATID_5500C_HARD_WHITE = 600,
    MATID_5500C_HARD_BLACK,
    MATID_5500C_CYAN,
    MATID_5500C_MAGENTA,
    MATID_5500C_YELLOW,
    MATID_5500C_HARD_CLEAR,
    MATID_5500C_SOFT_CLEAR,
    MATID_VISIJET_FTX_GREEN = 700,
    MATID_VISIJET_FTX_GOLD,
    MATID_VISIJET_FTX_SILVER,
    MATID_VISIJET_FTX_CAST,
    MATID_VISIJET_FTX_CLEAR,
    MATID_VISIJET_FTX_GRAY,
    MATID_VISIJET_C4_SPECTRUM = 800,
    MATID_VISIJET_PXL,
    MATID_COLOERSTONE_CORE,
    /// <summary>
    /// This run counts up implicitly from 900 across four families of 23, 23, 18 and 18 members,
    /// ending with CUBEPRO_CC_PLA_NATURAL at 981, below the next explicit value of 1000. Adding
    /// more than 18 members here would reach 1000 and give two names the same value, which C#
    /// accepts without complaint.
    /// </summary>
    CC_ABS_RED = 900,
    CC_ABS_GREEN,
    CC_ABS_BLUE,
    CC_ABS_YELLOW,
    CC_ABS_WHITE,
    CC_ABS_BLACK,
    CC_ABS_TAN,
    CC_ABS_MAGENTA,
    CC_ABS_NEON_ORANGE,
    CC_ABS_NEON_GREEN,
    CC_ABS_TEAL,
    CC_ABS_PURPLE,
    CC_ABS_BROWN,
    CC_ABS_SILVER,
    CC_ABS_GITD_NEON_GREEN,
    CC_ABS_GITD_NEON_BLUE,
    CC_ABS_FOREST_GREEN,
    CC_ABS_NAVY_BLUE,
    CC_ABS_CORAL,
    CC_ABS_DARK_GREY,
    CC_ABS_PALE_YELLOW,
    CC_ABS_METALLIC_GOLD,
    CC_ABS_METALLIC_BRONZE,
    CC_PLA_RED,
    CC_PLA_GREEN,
    CC_PLA_BLUE,
    CC_PLA_YELLOW,
    CC_PLA_WHITE,
    CC_PLA_BLACK,
    CC_PLA_TAN,
    CC_PLA_MAGENTA,
    CC_PLA_NEON_ORANGE,
    CC_PLA_NEON_GREEN,
    CC_PLA_TEAL,
    CC_PLA_PURPLE,
    CC_PLA_BROWN,
    CC_PLA_SILVER,
    CC_PLA_GITD_NEON_GREEN,
    CC_PLA_GITD_NEON_BLUE,
    CC_PLA_FOREST_GREEN,
    CC_PLA_NAVY_BLUE,
    CC_PLA_CORAL,
    CC_PLA_DARK_GREY,
    CC_PLA_PALE_YELLOW,
    CC_PLA_METALLIC_GOLD,
    CC_PLA_METALLIC_BRONZE,
    CUBEPRO_CC_ABS_RED,
    CUBEPRO_CC_ABS_GREEN,
    CUBEPRO_CC_ABS_BLUE,
    CUBEPRO_CC_ABS_YELLOW,
    CUBEPRO_CC_ABS_WHITE,
    CUBEPRO_CC_ABS_BLACK,
    CUBEPRO_CC_ABS_TAN,
    CUBEPRO_CC_ABS_MAGENTA,
    CUBEPRO_CC_ABS_NEON_ORANGE,
    CUBEPRO_CC_ABS_NEON_GREEN,
    CUBEPRO_CC_ABS_TEAL,
    CUBEPRO_CC_ABS_PURPLE,
    CUBEPRO_CC_ABS_BROWN,
    CUBEPRO_CC_ABS_SILVER,
    CUBEPRO_CC_ABS_GITD_NEON_GREEN,
    CUBEPRO_CC_ABS_GITD_NEON_BLUE,
    CUBEPRO_CC_ABS_IND_GREY,
    CUBEPRO_CC_ABS_NATURAL,
    CUBEPRO_CC_PLA_RED,
    CUBEPRO_CC_PLA_GREEN,
    CUBEPRO_CC_PLA_BLUE,
    CUBEPRO_CC_PLA_YELLOW,
    CUBEPRO_CC_PLA_WHITE,
    CUBEPRO_CC_PLA_BLACK,
    CUBEPRO_CC_PLA_TAN,
    CUBEPRO_CC_PLA_MAGENTA,
    CUBEPRO_CC_PLA_NEON_ORANGE,
    CUBEPRO_CC_PLA_NEON_GREEN,
    CUBEPRO_CC_PLA_TEAL,
    CUBEPRO_CC_PLA_PURPLE,
    CUBEPRO_CC_PLA_BROWN,
    CUBEPRO_CC_PLA_SILVER,
    CUBEPRO_CC_PLA_GITD_NEON_GREEN,
    CUBEPRO_CC_PLA_GITD_NEON_BLUE,
    CUBEPRO_CC_PLA_IND_GREY,
    CUBEPRO_CC_PLA_NATURAL,
    /// <summary>
    /// From here every value is explicit. 1002 and 1003 are not assigned, so ACCURA_55 is 1004.
    /// </summary>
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
    /// <summary>
    /// The 5000 block ends with MATERIAL_MODEL_END at 5005, one past MATID_2500_VISIJET_M2_SUP.
    /// </summary>
    MATID_VISIJET_S300 = 5000,
    MATID_VISIJET_S400 = 5001,
    MATID_VISIJET_S500 = 5002,
    MATID_5500C_SUPPORT = 5003,
    MATID_2500_VISIJET_M2_SUP = 5004,
    MATERIAL_MODEL_END = 5005
  }

  /// <summary>
  /// Values 0 to 6 are explicit and follow declaration order, with the unknown entry at 0.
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
  /// SUPPORT_TYPE_UNKNOWN is 0, so an unset field reads as unknown. The real geometry types take 1
  /// to 8.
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
  /// AUTO_SUPPORT is 0, so an unset creation type reads as automatic.
  /// </summary>
  public enum SupportCreationType {
    AUTO_SUPPORT = 0,
    MANUAL_SUPPORT = 1
  }

  /// <summary>
  /// COLOR_UNKOWN is 0, so an unset ColorCode reads as that member. COLOR_YELLOW is 6.
  /// </summary>
  public enum ColorCode {
    COLOR_UNKOWN,
    COLOR_CLEAR,
    COLOR_WHITE,
    COLOR_BLACK,
    COLOR_CYAN,
    COLOR_MAGENTA,
    COLOR_YELLOW
  }

  /// <summary>
  /// MOVE_JOB_UP is 0 and MOVE_JOB_BOTTOM is 3, so a default field reads as MOVE_JOB_UP.
  /// </summary>
  public enum MoveJobState {
    MOVE_JOB_UP,
    MOVE_JOB_DOWN,
    MOVE_JOB_TOP,
    MOVE_JOB_BOTTOM
  }

  /// <summary>
  /// Codes run from 0 to 58, and NO_ERROR_OCCURRED is 0, so a zero or default value means no error.
  /// NUM_ERROR_CODE is 59, equal to the number of codes before it, so it can size an array indexed
  /// by code. A new code placed before it has to raise it by one.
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
    NUM_ERROR_CODE = 59
  }

}

}
