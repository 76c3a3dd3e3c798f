// Stand-in for the maker's own shared-components library CMCCommon, which is not to be had.
// It holds only what Roundabout calls: the registry root of the shared components.

namespace CMCCommon
{
    public static class CMCCommonDefs
    {
        public static string GetSharedComponentsRegistryRoot()
        {
            return @"SOFTWARE\CMC\SharedComponents\";
        }
    }
}
