namespace DorneNia
{
    /// <summary>
    /// One premium of the premium list.
    /// </summary>
    public class Premium
    {
    }
}
