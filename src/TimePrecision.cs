/*
 * Levels of time precision, from milliseconds down to whole hours.
 */
namespace Galrotia.SYNOLIO.Service.Data
{
    public enum TimePrecision
    {
        WithMilliseconds,

        WithSeconds,

        WithMinutes,

        WithHours
    }
}
