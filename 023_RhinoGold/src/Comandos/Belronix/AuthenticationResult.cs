namespace RhinoGold.Comandos.Belronix
{
    /// <summary>The outcome of a sign-in attempt made in the background: whether it succeeded, and the service's message.</summary>
    public class AuthenticationResult
    {
        public AuthenticationResult(bool success, string message)
        {
            Success = success;
            Message = message ?? string.Empty;
        }

        public bool Success { get; private set; }
        public string Message { get; private set; }
    }
}
