/*
 * Struct-item contract: overloads taking 2D and 1D arrays, plus a parameterless 2D producer.
 */
namespace NORVOLIO;

internal interface ltrrrtl<TItem> where TItem : struct {
    TItem[ , ] llrtrr(TItem[ , ] source);

    TItem[] llrtrr(TItem[] source);

    TItem[ , ] llrtrt();
}
