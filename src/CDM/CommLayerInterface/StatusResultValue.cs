/*
 * Result codes with an unset value of Success, whereas in Result zero means Failed.
 */
namespace CommLayerInterface
{
    public enum StatusResultValue
    {
        Success,
        Failed,
        TimeOut,
        NoData,
        Mismatch
    }
}
