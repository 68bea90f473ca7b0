/*
 * Internal bag of user and organization details: logo path, organization name and full name, plus
 * both numeric and encrypted forms of the internal user id and of the user id.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    class UserInfo
    {
        public UserInfo()
        {

        }

        public string      OrganizationLogoPath       { get; set; }
        public string      OrganizationName           { get; set; }
        public string      UserFullName               { get; set; }
        public long        InternalUserId             { get; set; }
        public string      InternalUserIdEncrypted    { get; set; }
        public long        UserId                     { get; set; }
        public string      UserIdEncrypted            { get; set; }
    }
}
