using Mobile.Util.Common.Logging;
using System;

namespace Mobile.Util.Common
{
    /// <summary>
    /// A Helper singleton class to hold the current application environment
    /// ie. Dev, Test, Staging, or production
    /// </summary>
    public class ApplicationEnvironment
    {
        #region Singleton Implementation

        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Volatile so a thread skipping the lock never sees a reference published before the
        /// constructor finished.
        /// </summary>
        private static volatile ApplicationEnvironment _instance;

        private ApplicationEnvironment() 
        {
            CurrentEnvironment = EnvironmentType.None;
        }

        public static ApplicationEnvironment Instance
        {
			get
			{
				// Double-checked locking: the outer check avoids the lock once created; the inner
				// check stops two threads that both passed the first test from each building an
				// instance.
				if(_instance == null)
                {
					lock(SyncRoot)
                    {
						if(_instance == null)
                        {
							_instance = new ApplicationEnvironment();
						}
					}
				}
				return _instance;
			}
		}

        #endregion

        #region Implementation

        public enum EnvironmentType
        {
            Development,
            Test,
            Staging,
            Demo,
            Production,
            None
        }

        /// <summary>
        /// Gets or sets the current environment.
        /// </summary>
        public EnvironmentType CurrentEnvironment { get; set; }


        /// <summary>
        /// Tries to parse the environment string into the <see cref="EnvironmentType"/> enum.
        /// </summary>
        /// <param name="environment">Environment string.</param>
        public void SetCurrentEnvironment(string environment)
        {
            try
            {
                // Enum.Parse is case-sensitive, throws on null, empty or unknown names, and also
                // accepts numeric text such as "2", giving Staging.
                CurrentEnvironment = (EnvironmentType)Enum.Parse(typeof(EnvironmentType), environment);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Unable to parse environment type [{0}].  Setting to environment type None.", environment);
                CurrentEnvironment = EnvironmentType.None;
            }
        }
                
        #endregion
    }
}
