/*
 * Wraps a list of mail-number track entries for one batch add.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Log.Contract.PostDto;

public class JDMailNoTrackBatchAddPostDto
{
    /// <summary>
    /// 批量添加日志
    /// </summary>
    public List<JDMailNoTrackAddPostDto> TrackLogs { get; set; }
}
