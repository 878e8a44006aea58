/*
 * Defines an empty marker attribute that can be applied repeatedly to any target.
 */
using System;

namespace Manager.Attributes;

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public sealed class BreakLineAttribute : Attribute
{
}
