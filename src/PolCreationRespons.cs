namespace DorneNia
{
    /// <summary>
    /// Policy creation result.
    /// </summary>
    public class PolCreationRespons
    {
    }
}
