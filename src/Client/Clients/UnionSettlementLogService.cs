/*
 * Client for the UnionSettlementLog endpoints: Add posts a settlement log entry and GetList pages
 * the entries of one settlement. Both methods catch any exception and return a local result with a
 * fixed message in Msg and the exception message in MsgDetails.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    public class UnionSettlementLogService:LogBaseRestClient
    {
        protected override string Controller => "UnionSettlementLog";

        #region Post
        public EntityDto Add(UnionSettlementLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增结算日志失败，请稍后重试";
                et.MsgDetails= new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        /// <summary>
        /// unionsettlementId is a required int, and no size default is applied, so size 0 is sent
        /// as 0.
        /// </summary>
        public PagedList<UnionSettlementLogDto> GetList(int unionsettlementId,int page,int size)
        {
            var et = new PagedList<UnionSettlementLogDto>();
            try
            {
                et = HttpClient.GetForObject<PagedList<UnionSettlementLogDto>>
                    (Method("GetList?unionsettlementId={unionsettlementId}&page={page}&size={size}"), 
                    unionsettlementId,page,size);
                return et;
            }
            catch(Exception e)
            {
                et.Msg = "获取结算日志列表失败，请稍后重试";
                // Unlike most list methods here, this one also records the exception message in
                // MsgDetails.
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

    }


}
