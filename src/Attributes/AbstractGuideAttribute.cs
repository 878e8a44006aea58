using System;

namespace Manager.Attributes;

/// <summary>
/// Base of the attributes that give a form's guide text.
/// </summary>
public abstract class AbstractGuideAttribute : Attribute
{
    public string Text;

    public virtual string GetText(object owner) => Text;
}
