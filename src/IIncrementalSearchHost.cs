/*
 * Lets a host receive the IncrementalSearcher it should use.
 */
namespace ScintillaNet
{
    public interface IIncrementalSearchHost
    {
        void SetIncrementalSearch(IncrementalSearcher searcher);
    }
}
