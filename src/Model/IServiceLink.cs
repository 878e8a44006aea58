/*
 * Contract for model types that expose a read-only string URL.
 */
namespace Manager.Model;

public interface IServiceLink
{
    string Url { get; }
}
