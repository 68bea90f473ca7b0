/*
 * Builds an AccountInfo from a JSON token through a static Map. EligibilityStatusMapper and
 * PatientRegistrationMapper call it for their nested AccountInfo sections.
 */
using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class AccountInfoMapper : ResponseMapperBase
    {
        public AccountInfoMapper()
        {
        }

        public static AccountInfo Map(JToken t)
        {
            // A missing section gives null after an info log, so callers get a null AccountInfo
            // rather than an exception.
            if (IsJTokenNull(t))
            {
                Logger.Instance.Info("There is no AccountInfo found.");
                return null;
            }

            // The five string fields are copied as given; the two internal ids are read with
            // long.MinValue as the default argument rather than 0.
            return new AccountInfo
            {
                AccountLogo = GetStringFromJToken(t["AccountLogo"]),
                AccountName = GetStringFromJToken(t["AccountName"]),
                ClassName = GetStringFromJToken(t["ClassName"]),
                CrmAccountId = GetStringFromJToken(t["CrmAccountId"]),
                CrmClassId = GetStringFromJToken(t["CrmClassId"]),
                InternalCompanyId = GetLongFromJToken(t["InternalCompanyId"], long.MinValue),
                InternalPlanId = GetLongFromJToken(t["InternalPlanId"], long.MinValue)
            };
        }
    }
}
