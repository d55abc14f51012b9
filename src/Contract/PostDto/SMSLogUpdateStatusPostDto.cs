/*
 * Pairs an SMS task id with a boolean delivery status. There are no validation attributes, so a
 * null TaskId is not rejected here.
 */
namespace JALNOREL.Log.Contract.PostDto
{
    public class SMSLogUpdateStatusPostDto
    {
        public string TaskId { get; set; }

        public bool Status { get; set; }
    }
}
