// Stand-in for the maker's shared library JALNOREL.Utility: the paging and ordering parts of a
// search and the shared enums that the log DTOs use.
namespace JALNOREL.Utility.Domain
{
    public class PagingInfoDto
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>
    /// Ordering of a search; no member of it is read by the clients.
    /// </summary>
    public class OrderFieldDto
    {
    }

    public enum GeneralBooleanDto
    {
        [System.ComponentModel.Description("否")]
        No,
        [System.ComponentModel.Description("是")]
        Yes
    }

    public enum UserSexDto
    {
        [System.ComponentModel.Description("未知")]
        Unknown,
        [System.ComponentModel.Description("男")]
        Male,
        [System.ComponentModel.Description("女")]
        Female
    }
}
