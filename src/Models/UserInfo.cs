namespace Calritra.Models
{
    /// <summary>
    /// Description: The saved profile (user.xml). UserName and Password are held encrypted.
    /// </summary>
    public class UserInfo
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public bool RememberMe { get; set; }
    }
}
