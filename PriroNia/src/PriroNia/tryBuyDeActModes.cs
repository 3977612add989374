/*
 * Defines three modes, None, Deact and ForcDeact, with None as the default zero value.
 */
namespace PriroNia
{
    #region Using Directives
    using DevExpress.XtraEditors;
    #endregion

    enum tryBuyDeActModes
    {
        None,
        Deact,
        ForcDeact,
    }
}
