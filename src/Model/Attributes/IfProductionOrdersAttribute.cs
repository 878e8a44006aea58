/*
 * Defines an empty marker attribute with default usage, deriving directly from Attribute and
 * supplying no expression.
 */
using System;

namespace Manager.Model.Attributes;

public sealed class IfProductionOrdersAttribute : Attribute
{
}
