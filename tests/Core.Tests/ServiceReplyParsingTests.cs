/*
 * Tests AService's reply rules through LoginService. JSON literals are written with single quotes
 * and turned into double quotes before parsing. A reply with no messages, or with only the skipped
 * success codes, succeeds. Any other code fails it. A top-level Message is treated as a server
 * exception. Anything malformed collapses into a single parse error.
 */
using System.Linq;
using Mobile.SAL.Common.ServiceAccess;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The reply rules of AService that every service job rests on, through a real service class.
    /// </summary>
    public class ServiceReplyParsingTests
    {
        /// <summary>
        /// Padded and mixed-case, yet still skipped, so the skip match tolerates surrounding spaces
        /// and letter case.
        /// </summary>
        const string GenSuccess = "{'Code':' GEN_Success ','AssociatedValueList':[],'IsError':false}";
        const string EmailSent = "{'Code':'pwdres_emailsent','AssociatedValueList':[],'IsError':false}";
        const string ResetPwd = "{'Code':'auth_resetpwd','AssociatedValueList':[],'IsError':true}";
        /// <summary>
        /// Carries a value and a text, so the mapping of a message's fields can be checked.
        /// </summary>
        const string BenFuture = "{'Code':'ben_future','AssociatedValueList':['2030-01-01'],'IsError':true,'Messages':['Benefits start later']}";

        /// <summary>
        /// One instance is shared by every case.
        /// </summary>
        static readonly LoginService Service = new LoginService();

        [Theory]
        [InlineData("{}")]
        [InlineData("{'Version':'1.2','ErrorMessages':[" + GenSuccess + "," + EmailSent + "]}")]
        [InlineData("{'ErrorMessages':[],'UserMessages':[" + EmailSent + "]}")]
        public void ReplyWithoutMessagesOrWithOnlySkippedCodesIsSuccessful(string reply)
        {
            var response = Service.ValidateGenericResponse(reply.Replace('\'', '"'));

            Assert.True(response.Successful);
            Assert.Empty(response.Messages);
        }

        /// <summary>
        /// ErrorMessages decide first: when they hold a failing code, UserMessages are not read at
        /// all (the third case has no ben_future). Only when ErrorMessages pass do UserMessages
        /// count, each failing code in order, with the success code dropped. The "Authorization has
        /// been denied" text adds AUTH_DENIED only when its case matches exactly.
        /// </summary>
        [Theory]
        [InlineData("{'ErrorMessages':[" + ResetPwd + "]}", "auth_resetpwd")]
        [InlineData("{'ErrorMessages':[" + GenSuccess + "],'UserMessages':[" + ResetPwd + "]}", "auth_resetpwd")]
        [InlineData("{'ErrorMessages':[" + ResetPwd + "],'UserMessages':[" + BenFuture + "]}", "auth_resetpwd")]
        [InlineData("{'UserMessages':[" + ResetPwd + "," + GenSuccess + "," + BenFuture + "]}", "auth_resetpwd,ben_future")]
        [InlineData("{'Message':'Authorization has been denied for this request.'}", "AUTH_DENIED,error_unknown_server")]
        [InlineData("{'Message':'authorization has been denied for this request.'}", "error_unknown_server")]
        [InlineData("{'Message':'An error has occurred.'}", "error_unknown_server")]
        public void MessagesAndServerExceptionsFailTheReply(string reply, string codes)
        {
            var response = Service.ValidateGenericResponse(reply.Replace('\'', '"'));

            Assert.False(response.Successful);
            Assert.Equal(codes, string.Join(",", response.Messages.Select(m => m.Code)));
        }

        [Fact]
        public void MessageKeepsItsValuesFlagAndTexts()
        {
            var message = Service.ValidateGenericResponse(("{'ErrorMessages':[" + BenFuture + "]}").Replace('\'', '"')).Messages.Single();

            Assert.Equal(new[] { "2030-01-01" }, message.AssociatedValues);
            Assert.True(message.IsError);
            Assert.Equal(new[] { "Benefits start later" }, message.Messages);
        }

        /// <summary>
        /// Null, empty, HTML, an array root, an object where a list belongs, a missing list or
        /// flag, a flag given as a string, a null code and a numeric Message all end in the same
        /// single parse-error code.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("<html>Bad Gateway</html>")]
        [InlineData("[]")]
        [InlineData("{'ErrorMessages':{}}")]
        [InlineData("{'ErrorMessages':[{'Code':'x','IsError':true}]}")]
        [InlineData("{'ErrorMessages':[{'Code':'x','AssociatedValueList':[]}]}")]
        [InlineData("{'ErrorMessages':[{'Code':'x','AssociatedValueList':[],'IsError':'true'}]}")]
        [InlineData("{'ErrorMessages':[{'Code':null,'AssociatedValueList':[],'IsError':true}]}")]
        [InlineData("{'Message':42}")]
        public void MalformedReplyGivesTheParseError(string reply)
        {
            // The null inline case needs the conditional call.
            var response = Service.ValidateGenericResponse(reply?.Replace('\'', '"'));

            Assert.False(response.Successful);
            Assert.Equal("error_parse_service_response", response.Messages.Single().Code);
        }

        [Fact]
        public void LoginReplyMapsTheAccountAndItsMessagesDecide()
        {
            // A minimal login reply: user ids and name, login name and plan copay.
            const string account = "'UserInfo':{'UserIdEncrypted':'U1','PatientIdEncrypted':'P1','UserFullName':'Ann Lee'},'Login':{'UserName':'ann'},'PlanInfo':{'Copay':5}";

            var ok = Service.ValidateLoginResponse(("{" + account + "}").Replace('\'', '"'), "ann");
            var reset = Service.ValidateLoginResponse(("{" + account + ",'ErrorMessages':[" + ResetPwd + "]}").Replace('\'', '"'), "ann");
            // Without the user id, the reply fails even though it carries no messages.
            var noUserId = Service.ValidateLoginResponse(("{" + account.Replace("'UserIdEncrypted':'U1',", "") + "}").Replace('\'', '"'), "ann");

            Assert.True(ok.Successful);
            Assert.Equal(new[] { "U1", "P1", "Ann Lee", "ann" }, new[] { ok.UserIdEncrypted, ok.PatientIdEncrypted, ok.UserFullName, ok.Login.UserName });
            Assert.Equal(5f, ok.PlanInfo.Copay);
            Assert.False(reset.Successful);
            // The account is still mapped when a message code fails the reply.
            Assert.Equal("ann", reset.Login.UserName);
            Assert.False(noUserId.Successful);
        }

        /// <summary>
        /// A copay as a string, a user name as a number, or a visit field the parser won't take as
        /// its type all discard the partly mapped account. That is why UserIdEncrypted comes back
        /// null.
        /// </summary>
        [Theory]
        [InlineData("{'UserInfo':{'UserIdEncrypted':'U1'},'PlanInfo':{'Copay':'5'}}")]
        [InlineData("{'UserInfo':{'UserIdEncrypted':'U1'},'Login':{'UserName':7}}")]
        [InlineData("{'UserInfo':{'UserIdEncrypted':'U1'},'ActiveVisits':[{'VisitDate':'2024-05-01'}]}")]
        public void LoginReplyWithAWrongTokenTypeGivesAFreshParseError(string reply)
        {
            var response = Service.ValidateLoginResponse(reply.Replace('\'', '"'), "ann");

            Assert.False(response.Successful);
            Assert.Null(response.UserIdEncrypted);
            Assert.Equal("error_parse_service_response", response.Messages.Single().Code);
        }
    }
}
