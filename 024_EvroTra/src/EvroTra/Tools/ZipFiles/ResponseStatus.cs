namespace EvroTra.Tools.ZipFiles
{
    /// <summary>Outcome of a download: the error kind when it failed.</summary>
    public class ResponseStatus
    {
        public enum ErrorType
        {
            None,
            NetworkError
        }

        public ErrorType Error { get; set; }
    }
}
