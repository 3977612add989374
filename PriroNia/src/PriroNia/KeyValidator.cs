namespace PriroNia
{
    /// <summary>
    /// Tells the program mode a licence key allows: 0 trial, 1 full, anything else exit.
    /// </summary>
    public class KeyValidator
    {
        /// <summary>
        /// The rules that make a key a full licence are not part of this program, so no key is
        /// accepted as one: every key runs in trial mode.
        /// </summary>
        public int appmode(string key)
        {
            return 0;
        }
    }
}
