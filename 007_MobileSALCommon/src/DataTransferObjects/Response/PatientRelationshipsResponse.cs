/*
 * Extends ServiceResponse with relationship types as Relationship objects, unlike AddUserResponse,
 * whose RelationshipTypes holds plain strings.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientRelationshipsResponse : ServiceResponse
    {
        public PatientRelationshipsResponse()
        {
        }

        public List<Relationship> RelationshipTypes { get; set; }
    }
}
