/*
 * Wraps a list of order track entries submitted in a single batch.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class JDOrderTrackBatchAddPostDto
{
    /// <summary>
    /// 批量添加物流轨迹
    /// </summary>
    public List<JDOrderTrackAddPostDto> JdOrderTrackBatchAddLog { get; set; }
}
