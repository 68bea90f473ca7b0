using System.Collections.Generic;

using Mobile.SAL.Common.DataTransferObjects;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// Contains the response data for AddDependent.
    /// </summary>
    public class AddDependentResponse : ServiceResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Response.AddDependentResponse"/> class.
        /// </summary>
        public AddDependentResponse()
        {
        }

        /// <summary>
        /// Gets or sets the patients.
        /// </summary>
        /// <value>The patients.</value>
        public List<Patient> Patients { get; set; }
    }
}
