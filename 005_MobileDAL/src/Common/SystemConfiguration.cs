/*
 * Wraps LocalStorage's settings methods for public use, logging and swallowing their exceptions;
 * Get returns null both for a missing key and for any failure, including a blank key.
 */
using System;
using Mobile.Util.Common.Logging;

namespace Mobile.DAL.Common
{
	public class SystemConfiguration
	{
	    public SystemConfiguration()
		{
		}

		public string Get(string key)
		{
			try
			{
				return LocalStorage.Instance.GetConfiguration(key);
			}
			catch (Exception e)
			{
				Logger.Instance.Error(e, "Failed to get system configuration [{0}].", key);
			}

			return null;
		}

		public void Set(string key, string value)
		{
			try
			{
				LocalStorage.Instance.SetConfiguration(key, value);
			}
			catch (Exception e)
			{
				Logger.Instance.Error(e, "Failed to set system configuration [{0}] with value [{1}].", key, value);
			}
		}

    }
}
