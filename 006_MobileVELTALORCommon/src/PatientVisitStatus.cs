/*
 * Visit statuses stored as integers that start at zero and count up in declaration order, so
 * DischargeReady is 6.
 */
using System;

namespace Mobile.VELTALOR.Common
{
    /// <summary>
    /// Holds exam statuses
    /// </summary>
    [Serializable ()]
    public enum PatientVisitStatus
    {
      PatientVisitCreated = 0,
      PatientInWaitingRoom,
      DoctorStartedExam,
      ChartClosed,
      ConsultationComplete,
      RequestComplete,
      DischargeReady
    }
}
