/*
 * Turns an address string into Coordinates, returned as an awaitable task.
 */
using CydaFen.Models;
using System.Threading.Tasks;

namespace CydaFen.Interfaces
{
    public interface IGeoLocationApi
    {
        Task<Coordinates> GetCoordinates(string address);
    }
}
