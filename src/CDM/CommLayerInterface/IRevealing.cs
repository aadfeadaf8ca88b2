/*
 * Reveals a node, reporting success as bool; SupportsRevealing lets callers check first.
 */
using NetworkLayout;
namespace CommLayerInterface
{
    public interface IRevealing
    {
        bool Reveal(NetworkNode node);

        bool SupportsRevealing(NetworkNode node);
    }
}
