/*
 * A record's code text; profit and loss accounts implement it.
 */
namespace Manager.Model;

public interface ICode
{
    string Code { get; }
}
