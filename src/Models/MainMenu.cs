namespace Calritra.Models
{
    /// <summary>
    /// Description: One entry of the drawer menu.
    /// </summary>
    public class MainMenu
    {
        public int IconId { get; set; }

        public string Title { get; set; }
    }
}
