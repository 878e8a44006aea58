/*
 * Renders a markdown bullet list documenting fields. The owner is cast to a Type, and the code
 * scans the public instance fields of the first generic argument of that type's base type. Only
 * fields carrying at least one guide attribute are listed. Each is named by its label or its field
 * name, followed by the texts GuideAttribute.From returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Manager.Attributes;
using Manager.Model.Attributes;

namespace ManagerServer.Attributes;

public sealed class FieldsAttribute : AbstractGuideAttribute
{
    public override string GetText(object owner)
    {
        StringBuilder sb = new StringBuilder();

        foreach (FieldInfo field in ((Type)owner).BaseType.GetGenericArguments()[0].GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            AbstractGuideAttribute[] guides = field.GetCustomAttributes(false).OfType<AbstractGuideAttribute>().ToArray();
            if (guides.Any())
            {
                string name = field.Name;

                LabelAttribute label = field.GetCustomAttribute<LabelAttribute>();
                if (label != null)
                {
                    // Label parts are joined with hyphens, so values "Tax" and "Code" give
                    // `Tax-Code`.
                    name = string.Join('-', label.Value);
                }

                string[] texts = GuideAttribute.From(field, guides);
                sb.AppendLine($"- `{name}`: {texts[0]}");
                // The first text goes on the bullet line. Each further text becomes an indented
                // paragraph set off by blank lines, and a final blank line closes the entry.
                if (texts.Length > 1)
                {
                    foreach (string text in texts.Skip(1))
                    {
                        sb.AppendLine();
                        sb.AppendLine($"    {text}");
                    }
                    sb.AppendLine();
                }
            }
        }

        return sb.ToString();
    }
}
