namespace EvroTra.MyIxvanor
{
    /// <summary>
    /// The account web service behind the user's MyIxvanor session. Its address is not part of this project and nothing
    /// reaches outside this machine, so no request is made: every call reports that the service was not reached.
    /// </summary>
    public static class AccountService
    {
        /// <summary>Ends the user's session on the service; false (and no session id) when the service is not reached.</summary>
        public static bool FinishSession(MyIxvanorUser user, out string sessionId)
        {
            sessionId = string.Empty;
            return false;
        }
    }
}
