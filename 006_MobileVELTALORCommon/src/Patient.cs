using System;
using System.Linq;

namespace Mobile.VELTALOR.Common
{
    public class Patient
    {
        public string PatientIdEncrypted { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int StateId { get; set; }
        public bool WeightRequired { get; set; }
        public bool HasRegistered { get; set; }
        public bool HasAddress { get; set; }
        public bool? HasPatientAllergies { get; set; }
        public bool? HasPatientMedicalConditions { get; set; }
        public bool? HasPatientMedications { get; set; }
        public DateTime DateOfBirth { get; set; }
        public long RelationshipId { get; set; }
        public string Relationship { get; set; }

        /// <summary>
        /// First and last name, leaving out the blank ones.
        /// </summary>
        public string DisplayName
        {
            // Null and blank names are dropped before Trim, so neither throws. " Ann " with null
            // gives "Ann", and two blanks give an empty string.
            get { return string.Join(" ", new[] { FirstName, LastName }.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim())); }
        }
    }
}
