namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Delete dependent request contains the data to delete a dependent.
    /// </summary>
    public class DeleteDependentRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Request.DeleteDependentRequest"/> class.
        /// </summary>
        public DeleteDependentRequest()
        {
        }

        /// <summary>
        /// Gets or sets the patient id encrypted.
        /// </summary>
        /// <value>The patient id encrypted.</value>
        public string PatientIdEncrypted { get; set; }
    }
}
