/*
 * Internal holder for a release date, a version number string and a UseSession flag.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    class SystemInfo
    {
        public SystemInfo()
        {

        }

        public DateTime     ReleaseDate             { get; set; }
        public String       VersionNumber           { get; set; }
        public bool         UseSession              { get; set; }
    }
}
