namespace Common.Constants
{
    /// <summary>
    /// Entities that have a Lookup
    /// </summary>
    public enum LookupEntities { Region }

    /// <summary>
    /// Names of the environments
    /// </summary>
    public enum EnvironmentName { UAT }
}

namespace Common.Constants.Resources
{
    /// <summary>
    /// Settings of the application
    /// </summary>
    public static class SOLRANEX_App_GlobalResources
    {
        /// <summary>
        /// Name of the environment
        /// </summary>
        public static string EnvironmentName = System.Environment.GetEnvironmentVariable("SOLRANEX_ENVIRONMENT") ?? "PROD";
    }
}
