/*
 * Declares an empty interface in Print that asks no members of implementers.
 */
namespace Print
{
    public interface IComprobanteArqueoCaja
    {
    }
}
