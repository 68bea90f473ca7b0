using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Add dependent request contains data to request to add a dependent.
    /// </summary>
    public class AddDependentRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.DataTransferObjects.Request.AddDependentRequest"/> class.
        /// </summary>
        public AddDependentRequest()
        {
        }

        /// <summary>
        /// Gets or sets the dependent date of birth.
        /// </summary>
        /// <value>The date of birth.</value>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the dependent first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the dependent last name.
        /// </summary>
        /// <value>The last name.</value>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the dependent gender.
        /// </summary>
        /// <value>The gender.</value>
        public string Gender { get; set; }

		/// <summary>
		/// Gets or sets the invite email address if the dependent is adult.
		/// </summary>
		/// <value>The invite email address.</value>
		public string InviteEmailAddress { get; set; }

		/// <summary>
		/// Gets or sets the relationship type id.
		/// </summary>
		/// <value>The relationship type id.</value>
		public long RelationshipTypeId { get; set; }
    }
}
