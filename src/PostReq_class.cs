using System.Collections.Generic;

namespace DorneNia
{
    /// <summary>
    /// Group quick quote request: the group and its members.
    /// </summary>
    public class PostReq_class
    {
        public string GroupName { get; set; }
        public List<Member> Members { get; set; }
    }
}
