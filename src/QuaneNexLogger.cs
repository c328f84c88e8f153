using BepInEx.Logging;

namespace QuaneNex
{
    /// <summary>
    /// The log source is created once, on first use of any method here, by the static constructor.
    /// </summary>
    internal static class QuaneNexLogger // MUST be unique class name per plugin in order to prevent conflicts when using shared code.
    {
        private static readonly ManualLogSource _logger;

        static QuaneNexLogger()
        {
            _logger = new ManualLogSource("QuaneNex");
            BepInEx.Logging.Logger.Sources.Add(_logger); // This makes BepInEx send messages to the log file.
        }

        /// <summary>
        /// A null message throws here, since ToString is called on it directly.
        /// </summary>
        private static string Format(object msg) => msg.ToString();

        public static void Info(object data) => _logger.LogMessage(Format(data));

        /// <summary>
        /// Verbose messages are dropped, never written to the log.
        /// </summary>
        public static void Verbose(object data) { }

        public static void Debug(object data) => _logger.LogDebug(Format(data));
        public static void Error(object data) => _logger.LogError(Format(data));
    }
}
