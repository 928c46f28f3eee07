// Stand-in for the native print SDK's error codes (the numbers of the wrapper's GPEnum.ErrorCode) that its jobs set.
namespace csharpprintheadless
{
    public enum ErrorCode
    {
        NO_ERROR_OCCURRED = 0,
        FAILED_TO_FIND_PRINTER = 22,
        DEVICE_IS_NOT_CONNECTED = 26,
        DEVICE_IS_BUSY = 27,
        FAILED_TO_CREATE_SUPPORTS = 28,
        BUILD_FILE_NAME_IS_EMPTY = 31,
        FAILED_TO_CREATE_BUILD_FILE = 33,
        FAILED_TO_LOAD_BUILD = 35,
        FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE = 40,
        FAILED_TO_MODEL_IS_OUT_OF_PLATFORM = 45,
        FAILED_TO_MODEL_SIZE_IS_INVALID = 46,
        UNABLE_TO_CONNECT_ACTIVATION_SERVER = 51,
        INVALID_MEMBER_VALUE = 57
    }
}
