namespace PriroNia
{
    internal static class GeneralProperties
    {
        /// <summary>
        /// The colour index that takes the colour of the figure's layer.
        /// </summary>
        public const short cByLayerColor = 256;
    }
}

namespace PriroNia.Parameters
{
}
