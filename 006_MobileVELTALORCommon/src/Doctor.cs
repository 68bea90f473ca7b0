using System;
using System.Linq;

namespace Mobile.VELTALOR.Common
{
    public class Doctor
    {
        public long DoctorId { get; set; }
        public string DoctorIdEncrypted { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string DEA { get; set; }
        public string UPin { get; set; }
        public string LicenseNumber { get; set; }
        public string LicenseState { get; set; }
        public string NPI { get; set; }
        public string SignatureImage { get; set; }
        public string ProfilePicture { get; set; }
        public string PictureUrl { get; set; }
        public string UserIdEncrypted { get; set; }
        public long NewCropDocID { get; set; }
        public DateTime? EffBeginDate { get; set; }
        public DateTime? EffEndDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Title, first and last name, then ", suffix", leaving out the blank ones.
        /// </summary>
        public string DisplayName
        {
            get
            {
                var name = string.Join(" ", new[] { Title, FirstName, LastName }.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()));
                return string.IsNullOrWhiteSpace(Suffix) ? name : string.Format("{0}, {1}", name, Suffix.Trim());
            }
        }
    }
}
