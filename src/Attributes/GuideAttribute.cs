using System;

namespace Manager.Attributes;

/// <summary>
/// AllowMultiple lets one member carry extra guide texts after the first.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public sealed class GuideAttribute : AbstractGuideAttribute
{
    public GuideAttribute(string text)
    {
        Text = text;
    }

    public static string[] From(object owner, AbstractGuideAttribute[] guides) =>
        guides.Select(x => x.GetText(owner)).ToArray();
}
