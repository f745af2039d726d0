namespace Assemble.Desktop.Login.Models
{
    /// <summary>
    /// A model server address and the user signed in to it.
    /// </summary>
    public class LoginParams
    {
        public string URI { get; set; }
        public string UserName { get; set; }
    }
}
