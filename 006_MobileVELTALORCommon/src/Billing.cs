using System;

namespace Mobile.VELTALOR.Common
{
    public class Billing
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string StateAbbreviation { get; set; }
        public string CardNumber { get; set; }
        public string CVV2 { get; set; }
        public int ExpirationDateMonth { get; set; }
        public int ExpirationDateYear { get; set; }
        public string PatientVisitIdEncrypted { get; set; }
        public float Amount { get; set; }
        public bool SavePaymentOption { get; set; }
    }

    public class PaymentOption
    {
        public long UserPaymentOptionId { get; set; }
        public int PaymentOptionTypeId { get; set; }
        public string CardNumber { get; set; }
        public string CardNumberEncrypted { get; set; }
        public string CVV2 { get; set; }
        public string FullName { get; set; }
        public string PostalCode { get; set; }
        public int ExpirationDateMonth { get; set; }
        public int ExpirationDateYear { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
    }

    public class PaymentOptionType
    {
        public int PaymentOptionTypeId { get; set; }
        public string Name { get; set; }
    }

    public class PaymentAuthorization
    {
        public bool IsAuthorized { get; set; }
        public string TransactionId { get; set; }
        public float Amount { get; set; }
        public string Message { get; set; }
    }

    public class VisitPayment
    {
        public long VisitPaymentId { get; set; }
        public float PaymentAmount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string TransactionId { get; set; }
    }

    public class Receipt
    {
        public long PatientVisitID { get; set; }
        public string PatientVisitIdEncrypted { get; set; }
        public string PatientName { get; set; }
        public string PatientStreet { get; set; }
        public string PatientCity { get; set; }
        public string PatientState { get; set; }
        public string PatientZipCode { get; set; }
        public string EvleMexStreet { get; set; }
        public string EvleMexCity { get; set; }
        public string EvleMexZipCode { get; set; }
        public string EvleMexState { get; set; }
        public string EvleMexPhone { get; set; }
        public string TaxIdNumber { get; set; }
        public string DoctorName { get; set; }
        public string DoctorNPI { get; set; }
        public string Icd9Code { get; set; }
        public string Diagnosis { get; set; }
        public byte[] Pdf { get; set; }
        public DateTime VisitDate { get; set; }
        public float PaymentAmount { get; set; }
    }
}
