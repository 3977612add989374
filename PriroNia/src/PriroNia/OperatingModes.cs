namespace PriroNia
{
    /// <summary>
    /// How the program runs. App is the stand-alone program: the row popup tests for it to turn
    /// off the host-only field mapping, and only App and Plugin lay out every column.
    /// </summary>
    public enum OperatingModes
    {
        App,
        Plugin,
        TrialPlugin
    }
}
