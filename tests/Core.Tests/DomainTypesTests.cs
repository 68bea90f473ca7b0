/*
 * Checks SerializeUtil<T> round trips and its handling of null and empty input. The round trips
 * cover a list holding a null element, a key-value answer and a bare float. It also checks domain
 * members worked out from other fields: display names, visit activity, and the benefits date read
 * from a service response's messages. Each test builds its own objects, so no state is shared
 * between them.
 */
using System;
using System.Collections.Generic;
using Mobile.Util.Common;
using Mobile.VELTALOR.Common;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Session state through SerializeUtil, and the domain members that are worked out rather than stored.
    /// </summary>
    public class DomainTypesTests
    {
        [Fact]
        public void SessionStateSurvivesSerializeUtil()
        {
            var visits = new List<PatientVisit>
            {
                new PatientVisit
                {
                    PatientVisitIdEncrypted = "v1", VisitDate = new DateTime(2026, 12, 14, 9, 30, 0), VisitStatus = 1,
                    Doctor = new Doctor { FirstName = "Ann", LastName = "Lee" },
                    VideoProvider = new VideoProvider { SessionId = "s1", VideoMemberKey = "k1" }
                },
                null
            };

            // Serialize and Deserialize use the same closed generic type; the null second element
            // must come back in place, so the copy still has two items.
            var copy = SerializeUtil<List<PatientVisit>>.Deserialize(SerializeUtil<List<PatientVisit>>.Serialize(visits));

            Assert.Equal(2, copy.Count);
            Assert.Null(copy[1]);
            Assert.Equal("v1", copy[0].PatientVisitIdEncrypted);
            Assert.Equal(visits[0].VisitDate, copy[0].VisitDate);
            Assert.Equal("Ann Lee", copy[0].Doctor.DisplayName);
            Assert.Equal("k1", copy[0].VideoProvider.VideoMemberKey);
            // The flag holds on the copy because the fields it is worked out from, such as
            // VisitStatus, came back intact.
            Assert.True(copy[0].IsVisitActive);

            var answer = new SocialHistoryQuestion { KVP = new KeyValuePair<string, string>("Smoking", ExamValues.SocialHistoryPositive) };
            Assert.Equal(answer.KVP, SerializeUtil<SocialHistoryQuestion>.Deserialize(SerializeUtil<SocialHistoryQuestion>.Serialize(answer)).KVP);
            Assert.Equal(2.5f, SerializeUtil<float>.Deserialize(SerializeUtil<float>.Serialize(2.5f)));
        }

        [Fact]
        public void MissingOrNullStateGivesDefault()
        {
            // Null serializes to an empty byte array. Both null and empty arrays deserialize to
            // default(T): null for reference and nullable types, 0 for float.
            Assert.Empty(SerializeUtil<Patient>.Serialize(null));
            Assert.Null(SerializeUtil<Patient>.Deserialize(null));
            Assert.Null(SerializeUtil<Patient>.Deserialize(new byte[0]));
            Assert.Null(SerializeUtil<DateTime?>.Deserialize(null));
            Assert.Equal(0f, SerializeUtil<float>.Deserialize(null));
        }

        [Fact]
        public void DerivedMembersFollowTheirRules()
        {
            // Name parts are trimmed and joined with one space, so a lone last name has no leading
            // space and no names give "". Doctor adds the title before the names and the suffix
            // after a comma.
            Assert.Equal("Ann Lee", new Patient { FirstName = " Ann ", LastName = "Lee" }.DisplayName);
            Assert.Equal("Lee", new Patient { LastName = "Lee" }.DisplayName);
            Assert.Equal("", new Patient().DisplayName);
            Assert.Equal("Dr. Ann Lee, MD", new Doctor { Title = "Dr.", FirstName = "Ann", LastName = "Lee", Suffix = "MD" }.DisplayName);

            Assert.True(new PatientVisit { VisitStatus = (int)PatientVisitStatus.DoctorStartedExam }.IsVisitActive);
            Assert.False(new PatientVisit { VisitStatus = (int)PatientVisitStatus.ChartClosed }.IsVisitActive);
            // VisitComplete wins over the status: a waiting-room status still counts as inactive
            // once the visit is complete.
            Assert.False(new PatientVisit { VisitStatus = (int)PatientVisitStatus.PatientInWaitingRoom, VisitComplete = true }.IsVisitActive);
        }

        [Fact]
        public void FutureBenefitsDateIsReadFromTheFirstMessage()
        {
            var response = new ServiceResponse();
            // No messages gives null rather than an exception.
            Assert.Null(response.ParseAssociatedValueDateTime());

            response.AddMessage("ben_future", new List<string> { "2030-01-01" });
            response.AddMessage("other", new List<string> { "2031-01-01" });
            // Only the first message's first value is read: 2030-01-01 wins over the later
            // message's 2031 date.
            Assert.Equal(new DateTime(2030, 1, 1), response.ParseAssociatedValueDateTime());

            response.Messages[0].AssociatedValues[0] = "soon";
            // A value that is not a date also gives null, so callers cannot tell it apart from
            // having no message.
            Assert.Null(response.ParseAssociatedValueDateTime());
        }
    }
}
