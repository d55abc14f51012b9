/*
 * Client for SF waybill track logs, covering adding one entry, adding a list of entries in one
 * request, and reading a page of entries by id. Each method catches every exception and returns a
 * DTO built here with a fixed failure message. The two add calls also keep the exception text in
 * MsgDetails.
 */
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
namespace JALNOREL.Log.Client.Clients
{
    public class LogisticsSFMailNoTrackService : LogBaseRestClient
    {
        protected override string Controller => "LogisticsSFMailNoTrack";
        /// <summary>
        /// 新增顺风运单号日志
        /// </summary>
        public EntityDto Add(LogisticsSFMailNoTrackAddPostDto pars)
        {
            var result = new EntityDto();
            try
            {
                return this.HttpClient.PostForObject<EntityDto>(this.Method("Add"), pars);
            }
            catch (Exception ex)
            {
                result.Msg = "新增顺风轨迹失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }

        /// <summary>
        /// 批量新增快运单轨迹
        /// </summary>
        [HttpPost]
        public EntityDto Addbatch([FromBody]List<LogisticsSFMailNoTrackAddPostDto> parsS)
        {
            // The whole list is serialized as one request body to the Addbatch action. An empty
            // list is still sent, and a single failure covers every item.
            var result = new EntityDto();
            try
            {
                var entity = this.HttpClient.PostForObject<EntityDto>(this.Method("Addbatch"), parsS);
                result.OperationStatus = true;
                return entity;
            }
            catch (Exception ex)
            {
                // This message text differs from Add's, so Msg shows whether the batch call or the
                // single add failed.
                result.Msg = "新增顺丰快运单轨迹失败,请稍后重试.";
                result.MsgDetails = new List<string>() { ex.Message };
            }
            return result;
        }
        /// <summary>
        /// 获取顺风运单号日志
        /// </summary>
        public PagedList<LogisticsSFMailNoTrackDto> GetList(int id, int page, int size)
        {
            var result = new PagedList<LogisticsSFMailNoTrackDto>();
            try
            {
                // id, page and size fill the placeholders in order, and a size of zero is sent as
                // is.
                result = this.HttpClient.GetForObject<PagedList<LogisticsSFMailNoTrackDto>>(this.Method("GetList?id={id}&page={page}&size={size}"), id, page, size);
                return result;
            }
            catch (Exception)
            {
                result.Msg = "获取顺风轨迹列表失败,请稍后重试.";
            }
            return result;
        }
    }
}
