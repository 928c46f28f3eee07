namespace RhinoGold.Comandos.Belronix
{
    /// <summary>The credentials handed to the background sign-in.</summary>
    public class BackGroundContext
    {
        public BackGroundContext(string userLogin, string password)
        {
            UserLogin = userLogin;
            Password = password;
        }

        public string UserLogin { get; private set; }
        public string Password { get; private set; }
    }
}
