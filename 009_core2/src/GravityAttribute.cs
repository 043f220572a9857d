/*
 * Tags a class, and its subclasses through inheritance, with a fixed Android gravity value.
 */
using System;
using Android.Views;

[AttributeUsage(AttributeTargets.Class, Inherited = true)]
internal sealed class GravityAttribute : Attribute
{
    public GravityFlags Value
    {
        get; private set;
    }
    public GravityAttribute(GravityFlags i)
    {
        Value = i;
    }
}
