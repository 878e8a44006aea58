/*
 * Defines a repeatable attribute for any target, adding no members to AbstractGuideAttribute.
 */
using System;

namespace Manager.Attributes;

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public sealed class SubtitleAttribute : AbstractGuideAttribute
{
}
