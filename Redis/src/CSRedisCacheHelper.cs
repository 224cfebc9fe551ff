using CSRedis;

namespace Common
{
    /// <summary>
    /// Holds the one Redis client the program shares.
    /// </summary>
    public class CSRedisCacheHelper
    {
        /// <summary>
        /// The connection string is the REDIS_CONNECTION environment variable, a CSRedis
        /// connection string; when it is unset, the local server on the default port.
        /// </summary>
        public static CSRedisClient redis = new CSRedisClient(Environment.GetEnvironmentVariable("REDIS_CONNECTION") ?? "127.0.0.1:6379");
    }
}
