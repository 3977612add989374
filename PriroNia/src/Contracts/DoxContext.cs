/*
 * Declares an internal contract for getting and replacing a PriroNia document collection.
 */
namespace Contracts {
    internal interface DoxContext {
        
        global::PriroNia.PriroNiaDoxCollection Documents {
            get;
            set;
        }
    }
}
