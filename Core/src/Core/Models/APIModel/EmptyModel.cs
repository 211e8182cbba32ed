/*
 * Declares a type with no members and therefore no serialized fields.
 */
namespace Core.Models.APIModel
{
    public class EmptyModel
    {
    }
}
