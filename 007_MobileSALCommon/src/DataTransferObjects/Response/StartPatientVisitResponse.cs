/*
 * Response for starting a visit. It carries the visit and its doctor, lists of assessments,
 * histories, plans, images and payments, and the VideoProvider session details. Its image, payment
 * and video-provider members have the same types that VisitImageMapper, VisitPaymentMapper and
 * VideoProviderMapper produce.
 */
using Mobile.VELTALOR.Common;
using System.Collections.Generic;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class StartPatientVisitResponse : ServiceResponse
    {
        public PatientVisit PatientVisit { get; set; }

        public Doctor Doctor { get; set; }

        public List<PatientVisitAssessment> PatientVisitAssessments { get; set; }

        public List<PatientVisitHistory> PatientVisitHistories { get; set; }

        public List<PatientVisitPlan> PatientVisitPlans { get; set; }

        public List<VisitImage> VisitImages { get; set; }

        public List<VisitPayment> VisitPayments { get; set; }

        public VideoProvider VideoProvider { get; set; }
    }
}
