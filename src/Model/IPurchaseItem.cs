/*
 * Empty marker interface that declares no members of its own.
 */
namespace Manager.Model;

public interface IPurchaseItem
{
}
