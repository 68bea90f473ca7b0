using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// Lookup medication response.
    /// </summary>
    public class LookupMedicationResponse : ServiceResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Response.LookupMedicationResponse"/> class.
        /// </summary>
        public LookupMedicationResponse()
        {
        }

        /// <summary>
        /// Gets or sets the medications.
        /// </summary>
        /// <value>The medications.</value>
        public List<Medication> Medications { get; set; }

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>The page number.</value>
        public int PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the page size.
        /// </summary>
        /// <value>The page size.</value>
        public int PageSize { get; set; }


		   /// <summary>
		   /// Gets or sets the version.
		   /// </summary>
		   /// <value>The version.</value>
		public int Version { get; set; }
	}
}
