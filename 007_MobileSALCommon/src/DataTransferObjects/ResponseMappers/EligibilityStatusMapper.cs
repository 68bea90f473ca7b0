/*
 * Builds an EligibilityStatus from the EligibilityStatus property of a response object. It hands
 * the nested AccountInfo to AccountInfoMapper, which can itself return null.
 */
using System;

using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class EligibilityStatusMapper : ResponseMapperBase
    {
        public EligibilityStatusMapper()
        {
        }

        public static EligibilityStatus Map(JObject o)
        {
            // Only the nested token is checked; o itself must not be null, because indexing a null
            // JObject throws.
            var eligibilityLabel = o["EligibilityStatus"];
            if (IsJTokenNull(eligibilityLabel))
            {
                Logger.Instance.Info("There is no EligibilityStatus found.");
                return null;
            }

            // Each field has its own default argument: DateTime.MinValue for the eligible date, 0f
            // for the copay and long.MinValue for the eligibility code.
            return new EligibilityStatus
            {
                AccountInfo = AccountInfoMapper.Map(eligibilityLabel["AccountInfo"]),
                BenefitEligibleDate = GetDateFromJToken(eligibilityLabel["BenefitEligibleDate"], DateTime.MinValue),
                BenefitOptionId = GetStringFromJToken(eligibilityLabel["BenefitOptionId"]),
                Copay = GetFloatFromJToken(eligibilityLabel["Copay"], 0f),
                CrmContactId = GetStringFromJToken(eligibilityLabel["CrmContactId"]),
                EligibilityCode = GetLongFromJToken(eligibilityLabel["EligibilityCode"], long.MinValue)
            };

        }
    }
}
