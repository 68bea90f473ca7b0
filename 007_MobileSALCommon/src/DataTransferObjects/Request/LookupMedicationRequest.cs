namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Lookup medication request.
    /// </summary>
    public class LookupMedicationRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Request.LookupMedicationRequest"/> class.
        /// </summary>
        public LookupMedicationRequest()
        {
        }

        /// <summary>
        /// Gets or sets the start page.
        /// </summary>
        /// <value>The start page.</value>
        public int StartPage { get; set; }

        /// <summary>
        /// Gets or sets the size of the page.
        /// </summary>
        /// <value>The size of the page.</value>
        public int PageSize { get; set; }

		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
		public int Version { get; set; }
    }
}
