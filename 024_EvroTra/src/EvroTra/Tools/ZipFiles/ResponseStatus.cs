namespace EvroTra.Tools.ZipFiles
{
    /// <summary>Outcome of a download: the error kind when it failed.</summary>
    public class ResponseStatus
    {
        public enum ErrorType
        {
            None,
            NetworkError,
            Error
        }

        public ErrorType Error { get; set; }

        /// <summary>The server's answer when the request failed.</summary>
        public string Response { get; set; }

        public bool Succes { get; set; }
    }
}
