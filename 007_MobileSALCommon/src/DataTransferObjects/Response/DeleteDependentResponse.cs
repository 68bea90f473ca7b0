using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// Delete dependent response contains the data response for DeleteDependent.
    /// </summary>
    public class DeleteDependentResponse : ServiceResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Response.DeleteDependentResponse"/> class.
        /// </summary>
        public DeleteDependentResponse()
        {
        }

        /// <summary>
        /// Gets or sets the patients.
        /// </summary>
        /// <value>The patients.</value>
        public List<Patient> Patients { get; set; }
    }
}
