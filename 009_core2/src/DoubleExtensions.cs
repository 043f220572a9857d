/*
 * Compares doubles against a fixed absolute tolerance of 1E-07, inclusive at the boundary.
 */
using System;

internal static class DoubleExtensions
{
    private const double EPSILON = 1E-07;

    public static bool IsWithinTolerance(this double a, double b)
    {
        return Math.Abs(a - b) <= 1E-07;
    }

    public static bool IsNearZero(this double a)
    {
        return Math.Abs(a) <= 1E-07;
    }
}
