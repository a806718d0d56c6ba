/*
 * Six panel modes; their integer values run from Indi as 0 to FilterController as 5.
 */
namespace MIDIPatchbay
{
    public enum Mode
    {
        Indi,
        Merge,
        Patch,
        Filter,
        FilterChannel,
        FilterController
    }
}
