namespace DorneNia
{
    /// <summary>
    /// One member of the group to be quoted.
    /// </summary>
    public class Member
    {
        public string Name { get; set; }
        public string Age { get; set; }
        public string SumInsured { get; set; }
    }
}
