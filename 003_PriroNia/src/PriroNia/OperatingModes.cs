namespace PriroNia
{
    /// <summary>
    /// How the program runs. App, the stand-alone program, is 0: the row popup tests for 0 to turn
    /// off the host-only field mapping, and only App and Plugin lay out every column.
    /// </summary>
    public enum OperatingModes
    {
        App,
        Plugin,
        TrialPlugin
    }
}
