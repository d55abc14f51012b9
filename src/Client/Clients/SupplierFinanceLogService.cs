/*
 * Client for the SupplierFinanceLog endpoints: Add posts a supplier fund-detail entry and GetList
 * pages entries filtered by supplier, type and date. Both go through the inherited HttpClient and
 * never let an exception escape; instead they return a local result with Msg set.
 */
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using JALNOREL.Log.Client;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;

namespace JALNOREL.Log.Client.Clients
{
    /// <summary>
    /// 供应商资金变化明细记录
    /// </summary>
    public class SupplierFinanceLogService : LogBaseRestClient
    {
        protected override string Controller => "SupplierFinanceLog";
        #region Post
        /// <summary>
        /// 新增供应商资金明细
        /// </summary>
        /// <param name="pars">参数信息</param>
        /// <returns></returns>
        public EntityDto Add(SupplierFinanceLogAddPostDto pars)
        {
            EntityDto et = new EntityDto();
            try
            {
                return HttpClient.PostForObject<EntityDto>(Method("Add"), pars);
            }
            catch (Exception e)
            {
                et.Msg = "新增供应商资金明细失败,请稍后重试.";
                et.MsgDetails = new List<string> { e.Message };
            }
            return et;
        }
        #endregion

        #region Get
        public PagedList<SupplierFinanceLogDto> GetList(int? supplierId, SupplierFinanceLogTypeDto? type, string date, int page, int size)
        {
            var et = new PagedList<SupplierFinanceLogDto>();
            // Size 0 becomes 20, so a caller passing size 0 with page 2 requests page=2&size=20.
            if (size == 0)
            {
                size = 20;
            }
            try
            {
                // Filters are passed in placeholder order; supplierId and type may be null.
                et = HttpClient.GetForObject<PagedList<SupplierFinanceLogDto>>
                    (Method("GetList?supplierId={supplierId}&type={type}&date={date}&page={page}&size={size}"),
                        supplierId, type, date, page, size);
                return et;
            }
            catch (Exception e)
            {
                // The exception text is dropped; only the fixed message reaches the caller.
                et.Msg = "获取供应商资金明细列表失败,请稍后重试.";
            }
            return et;
        }
        #endregion
    }
}
