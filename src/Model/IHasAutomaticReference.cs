/*
 * A reference text plus a flag named AutomaticReference.
 */
namespace Manager.Model;

public interface IHasAutomaticReference
{
    string Reference { get; set; }

    bool AutomaticReference { get; set; }
}
