using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class AppVersionRequest
    {
        public AppVersionRequest()
        {
        }

        /// <summary>
        /// The platform whose current version is asked for.
        /// </summary>
        public String AppName { get; set; }
    }
}
