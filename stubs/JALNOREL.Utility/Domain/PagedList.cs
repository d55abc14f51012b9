// Stand-in for the maker's shared library JALNOREL.Utility: one page of a list read.
using System.Collections.Generic;

namespace JALNOREL.Utility.Domain
{
    public class PagedList<T> : EntityDto
    {
        public List<T> Content { get; set; } = new List<T>();
    }
}
