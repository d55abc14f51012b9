// Stand-in for the maker's shared library JALNOREL.Utility, which cannot be had here: the result
// wrapper that the log service answers with, with the members the clients use.
using System.Collections.Generic;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// Result of a call: whether it worked, its message, and the key of the entry it made or the
    /// count it read.
    /// </summary>
    public class EntityDto
    {
        public int? Id { get; set; }
        public bool OperationStatus { get; set; }
        public string Msg { get; set; }
        public List<string> MsgDetails { get; set; }
    }
}
