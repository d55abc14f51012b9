/*
 * The static queue path for portal error logs. Add rejects a null publisher or a null DTO and then
 * validates the DTO's data annotations. Only after both checks pass does it publish the DTO to the
 * portal-error topic, so invalid entries are never queued.
 */
using DotNetCore.CAP;
using JALNOREL.Log.Contract.PostDto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using JALNOREL.Log.Utility;

namespace JALNOREL.Log.Client.Clients
{
    using ClientException = System.Exception;

    public partial class PortalErrorLogClient
    {
        public static void Add(ICapPublisher capPublisher, PortalErrorLogAddPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            var validationContext = new ValidationContext(pars);
            var validationResults = new List<ValidationResult>();
            // Passing true checks every annotated property, not only the required ones.
            if (!Validator.TryValidateObject(pars, validationContext, validationResults, true))
            {
                // Failures are joined as member names, a colon and the message, with entries
                // separated by semicolons, for example "A:msg1;B:msg2".
                throw new System.Exception(string.Join(';',validationResults.Select(s=> string.Join(',',s.MemberNames)+":"+s?.ErrorMessage)));
            }
            capPublisher.Publish(MCConst.CapQueueName_PortalErrorLogAdd, pars);
        }
    }
}
