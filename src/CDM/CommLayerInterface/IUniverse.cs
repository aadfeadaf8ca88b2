/*
 * Lists the available universe numbers and switches universe; the nullable argument allows passing
 * no universe.
 */
using System.Collections.Generic;
namespace CommLayerInterface
{
    public interface IUniverse
    {
        List<int> GetUniverses();
        void ChangeUniverse(int? universe);
    }
}
