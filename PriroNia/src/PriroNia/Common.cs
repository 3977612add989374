namespace PriroNia
{
    /// <summary>
    /// Choices made in the new-layout wizard that last for the run.
    /// </summary>
    internal static class Common
    {
        public static bool saveRevisions;
    }
}
