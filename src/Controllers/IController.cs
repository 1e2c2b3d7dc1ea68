namespace Controllers
{
    /// <summary>
    /// Marker of the controllers.
    /// </summary>
    public interface IController
    {
    }
}
