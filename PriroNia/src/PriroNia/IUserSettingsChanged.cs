namespace PriroNia
{
    /// <summary>
    /// Marks a window that shows values of the user settings.
    /// </summary>
    internal interface IUserSettingsChanged
    {
    }
}
