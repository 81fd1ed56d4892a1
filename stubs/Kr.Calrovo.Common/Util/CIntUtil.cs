// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// steps an index within a count, wrapping round; with count 0 both give 0.
namespace Kr.Calrovo.Common.Util
{
    public static class CIntUtil
    {
        public static int Before(int index, int count)
        {
            return count <= 0 ? 0 : (index - 1 + count) % count;
        }

        public static int Next(int index, int count)
        {
            return count <= 0 ? 0 : (index + 1) % count;
        }
    }
}
