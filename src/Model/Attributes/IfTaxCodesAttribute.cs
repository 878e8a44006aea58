/*
 * Defines an empty marker attribute with default usage, so it is not repeatable and supplies no
 * expression.
 */
using System;

namespace Manager.Model.Attributes;

public sealed class IfTaxCodesAttribute : Attribute
{
}
