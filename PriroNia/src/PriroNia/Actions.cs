// The main window imports this namespace; nothing of it is left in the tree.
namespace PriroNia.Actions
{
}
