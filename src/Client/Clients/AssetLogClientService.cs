/*
 * Client for the asset log endpoints. GetList asks for one page of log entries for an asset by
 * HTTP GET, filling URI template variables, and AssetLogAdd posts a new entry as the request body.
 * Both return the server's reply on success. On failure they return a reply object built here with
 * an error message, though the two methods catch different exception types.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using Spring.Http.Converters.Json;
using Newtonsoft.Json;
using Spring.Http.Converters;
using Microsoft.AspNetCore.Mvc;
using System.Text.Json;
using System;

namespace JALNOREL.Log.Client.Clients
{
    public class AssetLogClientService : LogBaseRestClient
    {
        protected override string Controller => "AssetLog";
        /// <summary>
        /// 资产日志列表
        /// </summary>
        public PagedList<AssetLogDto> GetList(string keyword, int assetInfoId, int page, int size)
        {
            PagedList<AssetLogDto> result = new PagedList<AssetLogDto>();
            try
            {
                // The four values fill the {keyword}, {assetInfoId}, {page} and {size}
                // placeholders by position, so the argument order must match the template.
                result = this.HttpClient.GetForObject<PagedList<AssetLogDto>>(this.Method("GetList?keyword={keyword}&assetInfoId={assetInfoId}&page={page}&size={size}"),keyword, assetInfoId, page,size);
            }
            catch (RestClientException ex)
            {
                // Only RestClientException is caught here, and any other exception reaches the
                // caller. The empty PagedList built above is returned with the message and a false
                // status.
                result.Msg = ex.Message;
                result.OperationStatus = false;
            }
            return result;
        }
        /// <summary>
        /// 新增资产日志
        /// </summary>
        public EntityDto AssetLogAdd(AssetLogAddPostDto pars)
        {
            EntityDto result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"),pars);
            }
            catch (Exception ex)
            {
                // OperationStatus is not set here, so callers see the failure through Msg and
                // MsgDetails, which holds the exception text.
                result.Msg = "新增资产日志失败,请稍后重试.";
                result.MsgDetails = new System.Collections.Generic.List<string>() { ex.Message };
            }
            return result;
        }
    }
}
