/*
 * Publishes JdSoOrderSyncLog messages through a CAP publisher passed in by the caller, with no
 * HTTP call. Unlike the publish-only Add methods of the other clients, both methods here run
 * data-annotation validation on the DTO first. If validation fails they throw, so an invalid
 * message is never queued.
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

    public partial class JdSoOrderSyncLogClient
    {
        public static void Add(ICapPublisher capPublisher, JdSoOrderSyncLogPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            var validationContext = new ValidationContext(pars);
            var validationResults = new List<ValidationResult>();
            // The final true makes the validator check every property attribute, not only
            // [Required]. Nested objects are not validated.
            if (!Validator.TryValidateObject(pars, validationContext, validationResults, true))
            {
                // All failures are folded into one message. Each entry is the member names joined
                // by commas, a colon, then the error text, and entries are joined by semicolons.
                // For example, two failures give "A:msg1;B,C:msg2".
                throw new System.Exception(string.Join(';',validationResults.Select(s=> string.Join(',',s.MemberNames)+":"+s?.ErrorMessage)));
            }
            capPublisher.Publish(MCConst.CapQueueName_JdSoOrderSyncLogAdd, pars);
        }

        /// <summary>
        /// Follows the same guard, validate, publish order as Add, but sends to the failed-retried
        /// topic.
        /// </summary>
        public static void LogFailedRetried(ICapPublisher capPublisher, JdSoOrderSyncLogFailedRetriedPostDto pars)
        {
            if (capPublisher is null) { throw new ClientException($"请先注入{nameof(ICapPublisher)}"); }

            if (pars is null) { throw new ClientException($"参数{nameof(pars)}不能为空"); }

            var validationContext = new ValidationContext(pars);
            var validationResults = new List<ValidationResult>();
            if (!Validator.TryValidateObject(pars, validationContext, validationResults, true))
            {
                throw new System.Exception(string.Join(';',validationResults.Select(s=> string.Join(',',s.MemberNames)+":"+s?.ErrorMessage)));
            }
            capPublisher.Publish(MCConst.CapQueueName_JdSoOrderSyncLogFailedRetried, pars);
        }
    }
}
