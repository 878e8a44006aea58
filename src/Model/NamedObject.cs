namespace Manager.Model;

/// <summary>
/// A stored record with a name to show.
/// </summary>
public abstract class NamedObject : Object
{
    public abstract string GetName();

    public virtual string GetCodeAndName() => GetName();

    public virtual bool OnAutocomplete(object filter) => true;
}
