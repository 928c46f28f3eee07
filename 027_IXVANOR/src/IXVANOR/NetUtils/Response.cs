namespace IXVANOR.NetUtils
{
    /// <summary>
    /// Outcome of one HTTP call: whether it succeeded, its status code (0 when no answer came)
    /// and the body, or the error text when the call failed.
    /// </summary>
    public class Response
    {
        public bool IsValid;
        public int HttpCode;
        public string Output;

        public Response(bool isValid, int httpCode, string output)
        {
            IsValid = isValid;
            HttpCode = httpCode;
            Output = output;
        }
    }
}
