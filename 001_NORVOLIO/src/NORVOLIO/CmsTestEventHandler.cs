/*
 * Delegate for test events, receiving the sender and a tlltr argument.
 */
namespace NORVOLIO;

internal delegate void CmsTestEventHandler(object sender, tlltr args);
