/*
 * Checks FieldsAttribute.GetText on a form type. It expects the fields of ExpenseClaim, the type
 * argument of the Form base, with one markdown line per guided field. Each line is named by its
 * label words joined with a hyphen, else by the field name, and extra guides follow as indented
 * paragraphs.
 */
using Manager.Attributes;
using Manager.Model.Attributes;
using ManagerServer.Attributes;

namespace Manager.Tests;

public class FieldsAttributeTests
{
    public sealed class ExpenseClaim
    {
        [Guide("The day it was paid.")]
        [Label("Paid", "on")]
        public DateTime Date;

        [Guide("What was bought.")]
        [Guide("Printed on the claim.")]
        [Guide("Searchable.")]
        public string Description;

        /// <summary>
        /// Has no Guide, so the expected text has no line for it.
        /// </summary>
        public decimal Unguided;
    }

    public class Form<T>
    {
    }

    public sealed class ExpenseClaimForm : Form<ExpenseClaim>
    {
    }

    [Fact]
    public void WritesALineForEachGuidedFieldWithExtraTextsIndented()
    {
        string text = new FieldsAttribute().GetText(typeof(ExpenseClaimForm)).ReplaceLineEndings("\n");

        Assert.Equal(
            "- `Paid-on`: The day it was paid.\n" +
            "- `Description`: What was bought.\n" +
            "\n    Printed on the claim.\n" +
            "\n    Searchable.\n" +
            "\n",
            text);
    }
}
