namespace PriroNia
{
    /// <summary>
    /// How the connectors of the two strips are numbered: with the default each strip counts from
    /// 1; otherwise strip 2 continues after the last column of strip 1.
    /// </summary>
    public enum StripType
    {
        Separate,
        Continuous
    }
}
