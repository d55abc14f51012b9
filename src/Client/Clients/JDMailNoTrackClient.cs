/*
 * Calls the JDMailNoTrack endpoints over HTTP: a single Add, a BatchAdd and a paged GetList. Each
 * one posts its argument as the request body.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Log.Client.Clients
{
    public class JDMailNoTrackClient : LogBaseRestClient
    {
        protected override string Controller => "JDMailNoTrack";

    public EntityDto Add(JDMailNoTrackAddPostDto pars)
    {
      return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
    }

    /// <summary>
    /// 批量新增物流信息
    /// </summary>
    /// <param name="pars"></param>
    /// <returns></returns>
    public ResultTDto<int> BatchAdd(JDMailNoTrackBatchAddPostDto pars)
    {
      // The whole batch goes in one request. The reply is a ResultTDto<int>, not the EntityDto
      // that the single Add returns.
      return this.HttpClient.PostForObject<ResultTDto<int>>(this.Method("BatchAdd"), pars);
    }

    public PagedList<JDMailNoTrackDto> GetList(JDMailNoTrackSearchDto pars)
    {
      return this.HttpClient.PostForObject<PagedList<JDMailNoTrackDto>>(this.Method("GetList"), pars);
    }
    }
}
