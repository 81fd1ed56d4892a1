// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// seven levels, Normal being the default value.
namespace Kr.Calrovo.Common.UserInterfaces
{
    public enum ELevel
    {
        Lowest = -3,
        Lower = -2,
        Low = -1,
        Normal = 0,
        High = 1,
        Higher = 2,
        Highest = 3,
    }
}
