/*
 * Registration response that mixes three public fields with properties. The fields hold the
 * email-invite and primary flags and an encrypted patient id. The properties hold eligibility
 * status, a code, the policy and terms URLs, the registration itself, plan info, and lookup lists
 * of relationship types and security questions.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientRegistrationResponse : ServiceResponse
    {
        public bool IsEmailInvite;
        public bool IsPrimary;
        public string PatientIdEncrypted;

        public bool CheckForPrimary { get; set; }
        public string Code { get; set; }
        public EligibilityStatus EligibilityStatus { get; set; }
        public string HipaaUrl { get; set; }
        public string TermsAndConditionsUrl { get; set; }
        public PatientRegistration PatientRegistration { get; set; }
        public List<Relationship> RelationshipTypes { get; set; }
        public List<SecurityQuestion> SecurityQuestions { get; set; }
        public PlanInfo PlanInfo {get;set;}
    }
}
