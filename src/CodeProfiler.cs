/*
 * Wraps a Stopwatch; each Start call restarts timing from zero, and IsRunning reports whether it
 * is timing.
 */
using System.Diagnostics;

internal class CodeProfiler
{
    private readonly Stopwatch stopwatch = new Stopwatch();

    public void Start(string className, string methodName, string details)
    {
        stopwatch.Restart();
    }

    public bool IsRunning()
    {
        return stopwatch.IsRunning;
    }
}
