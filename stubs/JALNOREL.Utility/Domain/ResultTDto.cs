// Stand-in for the maker's shared library JALNOREL.Utility: a result that carries data.
namespace JALNOREL.Utility.Domain
{
    public class ResultTDto<T> : EntityDto
    {
        public T Data { get; set; }
    }
}
