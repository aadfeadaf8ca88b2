/*
 * Outcome of an operation; unlike Result, an unset value here defaults to Success.
 */
namespace CommLayerInterface
{
    public enum Status
    {
        Success,
        Failure,
        Abort
    }
}
