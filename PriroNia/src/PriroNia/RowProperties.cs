using System;
using System.Collections.Generic;

namespace PriroNia
{
    /// <summary>
    /// One RowProperty per row of a strip table, in row order.
    /// </summary>
    [Serializable]
    public class RowProperties : List<RowProperty>
    {
    }
}
