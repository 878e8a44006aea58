namespace Manager.Model
{
    /// <summary>
    /// Abstract theme
    /// </summary>
    public abstract class AbstractTheme : NamedObject
    {
        /// <summary>
        /// Only subclasses can create a theme; this adds nothing to the NamedObject constructor.
        /// </summary>
        protected AbstractTheme():base()
        {

        }
    }
}
