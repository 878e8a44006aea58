using System;

namespace Manager.Model.Attributes;

/// <summary>
/// A class stored once, under the key of its Guid attribute.
/// </summary>
public sealed class SingletonAttribute : Attribute
{
}

public sealed class NoLabelAttribute : Attribute
{
}

public sealed class ShortAttribute : Attribute
{
}

public sealed class NoWrapAttribute : Attribute
{
}

public sealed class EmptyLabelAttribute : Attribute
{
}

public sealed class LongAttribute : Attribute
{
}

public sealed class DoNotHideAttribute : Attribute
{
}

public sealed class DoNotCopyAttribute : Attribute
{
}

public sealed class SumAttribute : Attribute
{
}

public sealed class CustomFieldsAttribute : Attribute
{
}
