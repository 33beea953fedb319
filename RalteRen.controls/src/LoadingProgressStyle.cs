/*
 * Lists two loading progress styles, Line and Circle, which hold the enum values 0 and 1.
 */
namespace RalteRen.controls
{
    public enum LoadingProgressStyle
    {
        Line,
        Circle
    }
}
